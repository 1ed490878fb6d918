using System;
using CustomControl;
namespace LittleDirector
{
    public partial class ldFormRegister : MyForm
    {
        public ldFormRegister(ldFormMain ldFM) { }
    }
}
