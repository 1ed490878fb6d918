using System;
using CustomControl;
namespace LittleDirector
{
    public partial class ldFormReplay : MyForm
    {
        public ldFormReplay(ldFormMain ldFM, FrameDsp[] frames, FilmDsp film) { }
    }
}
