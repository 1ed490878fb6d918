using System;
using CustomControl;
namespace LittleDirector
{
    public partial class ldFormMsg : MyForm
    {
        public ldFormMsg() { }
    }
}
