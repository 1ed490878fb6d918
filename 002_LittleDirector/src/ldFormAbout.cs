using System;
using CustomControl;
namespace LittleDirector
{
    public partial class ldFormAbout : MyForm
    {
        public ldFormAbout() { }
    }
}
