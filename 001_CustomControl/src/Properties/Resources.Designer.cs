namespace CustomControl.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {
        private static CultureInfo resourceCulture;
        private static System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static Bitmap bBottom
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bBottom", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap bDown
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bDown", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap bLeft
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bLeft", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap bLeftBottom
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bLeftBottom", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap bLeftTop
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bLeftTop", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap bNormal
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bNormal", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Bottom
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Bottom", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap BottomButton
        {
            get
            {
                object obj2 = ResourceManager.GetObject("BottomButton", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap bOver
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bOver", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap bRight
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bRight", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap bRightTop
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bRightTop", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap bRigthBottom
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bRigthBottom", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap bTop
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bTop", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Left
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Left", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap LeftBottom
        {
            get
            {
                object obj2 = ResourceManager.GetObject("LeftBottom", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap LeftTop
        {
            get
            {
                object obj2 = ResourceManager.GetObject("LeftTop", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pBottom1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pBottom1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pBottom2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pBottom2", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pLeft1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pLeft1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pLeft2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pLeft2", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pLeftBottom1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pLeftBottom1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pLeftBottom2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pLeftBottom2", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pLeftTop1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pLeftTop1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pLeftTop2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pLeftTop2", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pRight1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pRight1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pRight2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pRight2", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pRightTop1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pRightTop1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pRightTop2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pRightTop2", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pRigthBottom1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pRigthBottom1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pRigthBottom2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pRigthBottom2", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pTop1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pTop1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pTop2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pTop2", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Right
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Right", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RightTop
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RightTop", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RigthBottom
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RigthBottom", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RoundDown32
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RoundDown32", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RoundDown64
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RoundDown64", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RoundNormal32
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RoundNormal32", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RoundNormal64
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RoundNormal64", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RoundOver32
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RoundOver32", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RoundOver64
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RoundOver64", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Top
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Top", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap TopButton
        {
            get
            {
                object obj2 = ResourceManager.GetObject("TopButton", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap VideoPauseDown
        {
            get
            {
                object obj2 = ResourceManager.GetObject("VideoPauseDown", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap VideoPauseNormal
        {
            get
            {
                object obj2 = ResourceManager.GetObject("VideoPauseNormal", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap VideoPauseOver
        {
            get
            {
                object obj2 = ResourceManager.GetObject("VideoPauseOver", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap VideoPlayDown
        {
            get
            {
                object obj2 = ResourceManager.GetObject("VideoPlayDown", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap VideoPlayNormal
        {
            get
            {
                object obj2 = ResourceManager.GetObject("VideoPlayNormal", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap VideoPlayOver
        {
            get
            {
                object obj2 = ResourceManager.GetObject("VideoPlayOver", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap VideoStopDown
        {
            get
            {
                object obj2 = ResourceManager.GetObject("VideoStopDown", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap VideoStopNormal
        {
            get
            {
                object obj2 = ResourceManager.GetObject("VideoStopNormal", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap VideoStopOver
        {
            get
            {
                object obj2 = ResourceManager.GetObject("VideoStopOver", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("CustomControl.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }
    }
}
