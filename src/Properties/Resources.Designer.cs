namespace EmployeeManage.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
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

        internal static Bitmap del
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("del", resourceCulture);
            }
        }

        internal static Bitmap director
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("director", resourceCulture);
            }
        }

        internal static Bitmap employee
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("employee", resourceCulture);
            }
        }

        internal static Bitmap empls
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("empls", resourceCulture);
            }
        }

        internal static Bitmap Home2
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Home2", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("EmployeeManage.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static Bitmap unable
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("unable", resourceCulture);
            }
        }
    }
}
