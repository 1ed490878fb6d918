namespace LittleDirector.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {
        private static CultureInfo resourceCulture;
        private static System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static Bitmap BrushControl
        {
            get
            {
                object obj2 = ResourceManager.GetObject("BrushControl", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap CloseKey
        {
            get
            {
                object obj2 = ResourceManager.GetObject("CloseKey", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Ellipse
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Ellipse", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Erase
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Erase", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Film
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Film", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Group
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Group", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Line
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Line", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap newScene
        {
            get
            {
                object obj2 = ResourceManager.GetObject("newScene", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap OpenKey
        {
            get
            {
                object obj2 = ResourceManager.GetObject("OpenKey", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Pen
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Pen", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap pipette
        {
            get
            {
                object obj2 = ResourceManager.GetObject("pipette", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Rectagle
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Rectagle", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Text
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Text", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Undo
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Undo", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static UnmanagedMemoryStream snap
        {
            get
            {
                return ResourceManager.GetStream("snap", resourceCulture);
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

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("LittleDirector.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }
    }
}
