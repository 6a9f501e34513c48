namespace GalleMex.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GalleMex.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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

        internal static byte[] fileNewIno_1_2
        {
            get
            {
                object obj = ResourceManager.GetObject("fileNewIno_1_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] fileNewIno_1_3
        {
            get
            {
                object obj = ResourceManager.GetObject("fileNewIno_1_3", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] fileNewIno_1_3_5483
        {
            get
            {
                object obj = ResourceManager.GetObject("fileNewIno_1_3_5483", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] fileNewIno_1_4
        {
            get
            {
                object obj = ResourceManager.GetObject("fileNewIno_1_4", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] fileNewIno_1_5
        {
            get
            {
                object obj = ResourceManager.GetObject("fileNewIno_1_5", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] fileNewIno_1_6
        {
            get
            {
                object obj = ResourceManager.GetObject("fileNewIno_1_6", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] fileNewIno_2_0
        {
            get
            {
                object obj = ResourceManager.GetObject("fileNewIno_2_0", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] fileNewIno_2_1
        {
            get
            {
                object obj = ResourceManager.GetObject("fileNewIno_2_1", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] fileNewIno_2_2
        {
            get
            {
                object obj = ResourceManager.GetObject("fileNewIno_2_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] fileNewIno_2_3
        {
            get
            {
                object obj = ResourceManager.GetObject("fileNewIno_2_3", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static string strConvertingCancelled
        {
            get
            {
                return ResourceManager.GetString("strConvertingCancelled", resourceCulture);
            }
        }

        internal static string strDataRevNotSupported
        {
            get
            {
                return ResourceManager.GetString("strDataRevNotSupported", resourceCulture);
            }
        }

        internal static string strDoYouWantToConvertToRevision
        {
            get
            {
                return ResourceManager.GetString("strDoYouWantToConvertToRevision", resourceCulture);
            }
        }

        internal static string strErrIncorrectArchiveFileName
        {
            get
            {
                return ResourceManager.GetString("strErrIncorrectArchiveFileName", resourceCulture);
            }
        }

        internal static string strErrorCS
        {
            get
            {
                return ResourceManager.GetString("strErrorCS", resourceCulture);
            }
        }

        internal static string strErrorLoadConfig
        {
            get
            {
                return ResourceManager.GetString("strErrorLoadConfig", resourceCulture);
            }
        }

        internal static string strErrorLoadDB
        {
            get
            {
                return ResourceManager.GetString("strErrorLoadDB", resourceCulture);
            }
        }

        internal static string strErrorLoadImage
        {
            get
            {
                return ResourceManager.GetString("strErrorLoadImage", resourceCulture);
            }
        }

        internal static string strErrorLoadKeys
        {
            get
            {
                return ResourceManager.GetString("strErrorLoadKeys", resourceCulture);
            }
        }

        internal static string strErrorLoadTableLayout
        {
            get
            {
                return ResourceManager.GetString("strErrorLoadTableLayout", resourceCulture);
            }
        }

        internal static string strErrorTableLAyoutNotFound
        {
            get
            {
                return ResourceManager.GetString("strErrorTableLAyoutNotFound", resourceCulture);
            }
        }

        internal static string strImageSizeErr
        {
            get
            {
                return ResourceManager.GetString("strImageSizeErr", resourceCulture);
            }
        }

        internal static string strInoConvertError
        {
            get
            {
                return ResourceManager.GetString("strInoConvertError", resourceCulture);
            }
        }

        internal static string strInvalidCS
        {
            get
            {
                return ResourceManager.GetString("strInvalidCS", resourceCulture);
            }
        }

        internal static string strInvalidFileVersion
        {
            get
            {
                return ResourceManager.GetString("strInvalidFileVersion", resourceCulture);
            }
        }

        internal static string strInvalidFileVersion1
        {
            get
            {
                return ResourceManager.GetString("strInvalidFileVersion1", resourceCulture);
            }
        }

        internal static string strInvalidMemoryReasonBerichtDruckerXZ
        {
            get
            {
                return ResourceManager.GetString("strInvalidMemoryReasonBerichtDruckerXZ", resourceCulture);
            }
        }

        internal static string strInvalidMemoryReasonFoFiskalAktiv
        {
            get
            {
                return ResourceManager.GetString("strInvalidMemoryReasonFoFiskalAktiv", resourceCulture);
            }
        }

        internal static string strInvalidMemoryReasonFoKe
        {
            get
            {
                return ResourceManager.GetString("strInvalidMemoryReasonFoKe", resourceCulture);
            }
        }

        internal static string strInvalidMemoryReasonPpk
        {
            get
            {
                return ResourceManager.GetString("strInvalidMemoryReasonPpk", resourceCulture);
            }
        }

        internal static string strInvalidMemoryReasonRechArchivAutoLoesch
        {
            get
            {
                return ResourceManager.GetString("strInvalidMemoryReasonRechArchivAutoLoesch", resourceCulture);
            }
        }

        internal static string strInvalidMemoryReasonTasTab
        {
            get
            {
                return ResourceManager.GetString("strInvalidMemoryReasonTasTab", resourceCulture);
            }
        }

        internal static string strInvalidMemoryReasonTasTabP
        {
            get
            {
                return ResourceManager.GetString("strInvalidMemoryReasonTasTabP", resourceCulture);
            }
        }

        internal static string strInvalidMemoryReasonTiJour
        {
            get
            {
                return ResourceManager.GetString("strInvalidMemoryReasonTiJour", resourceCulture);
            }
        }

        internal static string strInvalidMemoryWorkaround
        {
            get
            {
                return ResourceManager.GetString("strInvalidMemoryWorkaround", resourceCulture);
            }
        }

        internal static string strPtrError1
        {
            get
            {
                return ResourceManager.GetString("strPtrError1", resourceCulture);
            }
        }

        internal static string strPtrError2
        {
            get
            {
                return ResourceManager.GetString("strPtrError2", resourceCulture);
            }
        }

        internal static string strUnknownMemory
        {
            get
            {
                return ResourceManager.GetString("strUnknownMemory", resourceCulture);
            }
        }

        internal static string strUnknownMemoryType
        {
            get
            {
                return ResourceManager.GetString("strUnknownMemoryType", resourceCulture);
            }
        }

        internal static string strWhText
        {
            get
            {
                return ResourceManager.GetString("strWhText", resourceCulture);
            }
        }

        internal static string strWhTextKurz
        {
            get
            {
                return ResourceManager.GetString("strWhTextKurz", resourceCulture);
            }
        }

        internal static string tkeys
        {
            get
            {
                return ResourceManager.GetString("tkeys", resourceCulture);
            }
        }
    }
}
