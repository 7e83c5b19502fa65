namespace KYC.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ManagedResources
        {
            get
            {
                if ((object.ReferenceEquals(resourceMan, null) == true))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("KYC.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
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

        internal static System.Drawing.Bitmap LoadBitmap01()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("XwAwADIA"), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap02()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("YQBiAG8AdQB0AA=="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap03()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("QQBjAGMAZQBwAHQA"), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap04()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("QQBjAGMAZQBzAHMAUgBpAGcAaAB0AHMA"), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap05()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("QQBkAGQA"), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap06()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap07()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("QgByAG8AdwBzAGUA"), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap08()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("YwBhAGIAaQBuAGUAdAA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap09()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap10()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("YwBvAG4AbgBlAGMAdABpAG8AbgA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap11()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("QwByAGUAYQB0AGUARABhAHQAYQBiAGEAcwBlAA=="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap12()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("ZABhAHMAawBiAG8AYQByAGQA"), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap13()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap14()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAMQA2AA=="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap15()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap16()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("ZQBkAGkAdAA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap17()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap18()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("ZQB4AHAAbwByAHQA"), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap19()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap20()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap21()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbABDAGEAYgBpAG4AZQB0AA=="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap22()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("SABvAG0AZQA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap23()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("aQBtAHAAbwByAHQA"), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap24()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("aQBuAGYAbwA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap25()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap26()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("SwBuAG8AdwBZAG8AdQByAEMAdQBzAHQAbwBtAGUAcgBfAEwAbwBnAG8A"), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap27()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap28()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap29()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("UABhAHMAcwB3AG8AcgBkAFAAcgBvAHQAZQBjAHQA"), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap30()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap31()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LoadBitmap32()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap33()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("UAByAG8AdABlAGMAdAA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap34()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("UgBlAGEAZABvAG4AbAB5AA=="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap35()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("UgBlAGYAcgBlAHMAaAA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap36()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("UgBvAHQAYQB0AGUAbABlAGYAdAA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap37()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("UgBvAHQAYQB0AGUAcgBpAGcAaAB0AA=="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap38()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("UwBhAHYAZQAxADYA"), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap39()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("cwBjAGEAbgBuAGUAcgA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        static Resources()
        {
        }

        internal static System.Drawing.Bitmap LoadBitmap40()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap41()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap42()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("VQBzAGUAcgA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap43()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode(""), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadBitmap44()
        {
            object obj = ManagedResources.GetObject(Utilities.DecodeBase64Unicode("egBvAG8AbQBvAHUAdAA="), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
