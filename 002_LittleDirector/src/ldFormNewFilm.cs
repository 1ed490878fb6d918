using System;
using CustomControl;
namespace LittleDirector
{
    public partial class ldFormNewFilm : MyForm
    {
        public ldFormNewFilm(ldFormMain ldFM) { }
    }
}
