using System;
using CustomControl;
namespace LittleDirector
{
    public partial class ldFormNewScene : MyForm
    {
        public ldFormNewScene(ldFormMain ldFM) { }
    }
}
