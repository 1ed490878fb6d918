/*
 * Waiting window whose constructor only runs the designer layout; it has no logic of its own.
 */
using System;
using CustomControl;
namespace LittleDirector
{
    /// <summary>
    /// 生成文件时显示的等待窗口
    /// </summary>
    public partial class ldFormMsg : MyForm
    {
        public ldFormMsg()
        {
            InitializeComponent();
        }
    }
}
