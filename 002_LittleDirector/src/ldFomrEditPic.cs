using System;
using CustomControl;
namespace LittleDirector
{
    public partial class ldFomrEditPic : MyForm
    {
        public ldFomrEditPic(FrameDsp frame) { }
    }
}
