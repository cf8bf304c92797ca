namespace VELNENIX.Properties {
    /// <summary>
    /// ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        /// このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VELNENIX.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// すべてについて、現在のスレッドの CurrentUICulture プロパティをオーバーライドします
        /// 現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _1331621986_emblem_downloads {
            get {
                object obj = ResourceManager.GetObject("_1331621986_emblem_downloads", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _1331626594_Upload {
            get {
                object obj = ResourceManager.GetObject("_1331626594_Upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap _1386571403_factory {
            get {
                object obj = ResourceManager.GetObject("_1386571403_factory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap folder_open {
            get {
                object obj = ResourceManager.GetObject("folder_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap IFH_PCsplash {
            get {
                object obj = ResourceManager.GetObject("IFH_PCsplash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap monitor {
            get {
                object obj = ResourceManager.GetObject("monitor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Online {
            get {
                object obj = ResourceManager.GetObject("Online", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string RES0000001 {
            get {
                return ResourceManager.GetString("RES0000001", resourceCulture);
            }
        }
        
        internal static string RES0000002 {
            get {
                return ResourceManager.GetString("RES0000002", resourceCulture);
            }
        }
        
        internal static string RES0000003 {
            get {
                return ResourceManager.GetString("RES0000003", resourceCulture);
            }
        }
        
        internal static string RES0000004 {
            get {
                return ResourceManager.GetString("RES0000004", resourceCulture);
            }
        }
        
        internal static string RES0000005 {
            get {
                return ResourceManager.GetString("RES0000005", resourceCulture);
            }
        }
        
        internal static string RES0000006 {
            get {
                return ResourceManager.GetString("RES0000006", resourceCulture);
            }
        }
        
        internal static string RES0000007 {
            get {
                return ResourceManager.GetString("RES0000007", resourceCulture);
            }
        }
        
        internal static string RES0000008 {
            get {
                return ResourceManager.GetString("RES0000008", resourceCulture);
            }
        }
        
        internal static string RES0000009 {
            get {
                return ResourceManager.GetString("RES0000009", resourceCulture);
            }
        }
        
        internal static string RES0000010 {
            get {
                return ResourceManager.GetString("RES0000010", resourceCulture);
            }
        }
        
        internal static string RES0000011 {
            get {
                return ResourceManager.GetString("RES0000011", resourceCulture);
            }
        }
        
        internal static string RES0000012 {
            get {
                return ResourceManager.GetString("RES0000012", resourceCulture);
            }
        }
        
        internal static string RES0000013 {
            get {
                return ResourceManager.GetString("RES0000013", resourceCulture);
            }
        }
        
        internal static string RES0000014 {
            get {
                return ResourceManager.GetString("RES0000014", resourceCulture);
            }
        }
        
        internal static string RES0000015 {
            get {
                return ResourceManager.GetString("RES0000015", resourceCulture);
            }
        }
        
        internal static string RES0000016 {
            get {
                return ResourceManager.GetString("RES0000016", resourceCulture);
            }
        }
        
        internal static string RES0000017 {
            get {
                return ResourceManager.GetString("RES0000017", resourceCulture);
            }
        }
        
        internal static string RES0000018 {
            get {
                return ResourceManager.GetString("RES0000018", resourceCulture);
            }
        }
        
        internal static string RES0000019 {
            get {
                return ResourceManager.GetString("RES0000019", resourceCulture);
            }
        }
        
        internal static string RES0000020 {
            get {
                return ResourceManager.GetString("RES0000020", resourceCulture);
            }
        }
        
        internal static string RES0000021 {
            get {
                return ResourceManager.GetString("RES0000021", resourceCulture);
            }
        }
        
        internal static string RES0000022 {
            get {
                return ResourceManager.GetString("RES0000022", resourceCulture);
            }
        }
        
        internal static string RES0000023 {
            get {
                return ResourceManager.GetString("RES0000023", resourceCulture);
            }
        }
        
        internal static string RES0000024 {
            get {
                return ResourceManager.GetString("RES0000024", resourceCulture);
            }
        }
        
        internal static string RES0000025 {
            get {
                return ResourceManager.GetString("RES0000025", resourceCulture);
            }
        }
        
        internal static string RES0000026 {
            get {
                return ResourceManager.GetString("RES0000026", resourceCulture);
            }
        }
        
        internal static string RES0000027 {
            get {
                return ResourceManager.GetString("RES0000027", resourceCulture);
            }
        }
        
        internal static string RES0000028 {
            get {
                return ResourceManager.GetString("RES0000028", resourceCulture);
            }
        }
        
        internal static string RES0000029 {
            get {
                return ResourceManager.GetString("RES0000029", resourceCulture);
            }
        }
        
        internal static string RES0000030 {
            get {
                return ResourceManager.GetString("RES0000030", resourceCulture);
            }
        }
        
        internal static string RES0000031 {
            get {
                return ResourceManager.GetString("RES0000031", resourceCulture);
            }
        }
        
        internal static string RES0000032 {
            get {
                return ResourceManager.GetString("RES0000032", resourceCulture);
            }
        }
        
        internal static string RES0000033 {
            get {
                return ResourceManager.GetString("RES0000033", resourceCulture);
            }
        }
        
        internal static string RES0000034 {
            get {
                return ResourceManager.GetString("RES0000034", resourceCulture);
            }
        }
        
        internal static string RES0000035 {
            get {
                return ResourceManager.GetString("RES0000035", resourceCulture);
            }
        }
        
        internal static string RES0000036 {
            get {
                return ResourceManager.GetString("RES0000036", resourceCulture);
            }
        }
        
        internal static string RES0000037 {
            get {
                return ResourceManager.GetString("RES0000037", resourceCulture);
            }
        }
        
        internal static string RES0000038 {
            get {
                return ResourceManager.GetString("RES0000038", resourceCulture);
            }
        }
        
        internal static string RES0000039 {
            get {
                return ResourceManager.GetString("RES0000039", resourceCulture);
            }
        }
        
        internal static string RES0000040 {
            get {
                return ResourceManager.GetString("RES0000040", resourceCulture);
            }
        }
        
        internal static string RES0000041 {
            get {
                return ResourceManager.GetString("RES0000041", resourceCulture);
            }
        }
        
        internal static string RES0000042 {
            get {
                return ResourceManager.GetString("RES0000042", resourceCulture);
            }
        }
        
        internal static string RES0000043 {
            get {
                return ResourceManager.GetString("RES0000043", resourceCulture);
            }
        }
        
        internal static string RES0000044 {
            get {
                return ResourceManager.GetString("RES0000044", resourceCulture);
            }
        }
        
        internal static string RES0000045 {
            get {
                return ResourceManager.GetString("RES0000045", resourceCulture);
            }
        }
        
        internal static string RES0000046 {
            get {
                return ResourceManager.GetString("RES0000046", resourceCulture);
            }
        }
        
        internal static string RES0000047 {
            get {
                return ResourceManager.GetString("RES0000047", resourceCulture);
            }
        }
        
        internal static string RES0000048 {
            get {
                return ResourceManager.GetString("RES0000048", resourceCulture);
            }
        }
        
        internal static string RES0000049 {
            get {
                return ResourceManager.GetString("RES0000049", resourceCulture);
            }
        }
        
        internal static string RES0000050 {
            get {
                return ResourceManager.GetString("RES0000050", resourceCulture);
            }
        }
        
        internal static string RES0000051 {
            get {
                return ResourceManager.GetString("RES0000051", resourceCulture);
            }
        }
        
        internal static string RES0000052 {
            get {
                return ResourceManager.GetString("RES0000052", resourceCulture);
            }
        }
        
        internal static string RES0000053 {
            get {
                return ResourceManager.GetString("RES0000053", resourceCulture);
            }
        }
        
        internal static string RES0000054 {
            get {
                return ResourceManager.GetString("RES0000054", resourceCulture);
            }
        }
        
        internal static string RES0000055 {
            get {
                return ResourceManager.GetString("RES0000055", resourceCulture);
            }
        }
        
        internal static string RES0000056 {
            get {
                return ResourceManager.GetString("RES0000056", resourceCulture);
            }
        }
        
        internal static string RES0000057 {
            get {
                return ResourceManager.GetString("RES0000057", resourceCulture);
            }
        }
        
        internal static string RES0000058 {
            get {
                return ResourceManager.GetString("RES0000058", resourceCulture);
            }
        }
        
        internal static string RES0000059 {
            get {
                return ResourceManager.GetString("RES0000059", resourceCulture);
            }
        }
        
        internal static string RES0000060 {
            get {
                return ResourceManager.GetString("RES0000060", resourceCulture);
            }
        }
        
        internal static string RES0000061 {
            get {
                return ResourceManager.GetString("RES0000061", resourceCulture);
            }
        }
        
        internal static string RES0000062 {
            get {
                return ResourceManager.GetString("RES0000062", resourceCulture);
            }
        }
        
        internal static string RES0000063 {
            get {
                return ResourceManager.GetString("RES0000063", resourceCulture);
            }
        }
        
        internal static string RES0000064 {
            get {
                return ResourceManager.GetString("RES0000064", resourceCulture);
            }
        }
        
        internal static string RES0000065 {
            get {
                return ResourceManager.GetString("RES0000065", resourceCulture);
            }
        }
        
        internal static string RES0000066 {
            get {
                return ResourceManager.GetString("RES0000066", resourceCulture);
            }
        }
        
        internal static string RES0000067 {
            get {
                return ResourceManager.GetString("RES0000067", resourceCulture);
            }
        }
        
        internal static string RES0000068 {
            get {
                return ResourceManager.GetString("RES0000068", resourceCulture);
            }
        }
        
        internal static string RES0000069 {
            get {
                return ResourceManager.GetString("RES0000069", resourceCulture);
            }
        }
        
        internal static string RES0000070 {
            get {
                return ResourceManager.GetString("RES0000070", resourceCulture);
            }
        }
        
        internal static string RES0000071 {
            get {
                return ResourceManager.GetString("RES0000071", resourceCulture);
            }
        }
        
        internal static string RES0000072 {
            get {
                return ResourceManager.GetString("RES0000072", resourceCulture);
            }
        }
        
        internal static string RES0000073 {
            get {
                return ResourceManager.GetString("RES0000073", resourceCulture);
            }
        }
        
        internal static string RES0000074 {
            get {
                return ResourceManager.GetString("RES0000074", resourceCulture);
            }
        }
        
        internal static string RES0000075 {
            get {
                return ResourceManager.GetString("RES0000075", resourceCulture);
            }
        }
        
        internal static string RES0000076 {
            get {
                return ResourceManager.GetString("RES0000076", resourceCulture);
            }
        }
        
        internal static string RES0000077 {
            get {
                return ResourceManager.GetString("RES0000077", resourceCulture);
            }
        }
        
        internal static string RES0000078 {
            get {
                return ResourceManager.GetString("RES0000078", resourceCulture);
            }
        }
        
        internal static string RES0000079 {
            get {
                return ResourceManager.GetString("RES0000079", resourceCulture);
            }
        }
        
        internal static string RES0000080 {
            get {
                return ResourceManager.GetString("RES0000080", resourceCulture);
            }
        }
        
        internal static string RES0000081 {
            get {
                return ResourceManager.GetString("RES0000081", resourceCulture);
            }
        }
        
        internal static string RES0000082 {
            get {
                return ResourceManager.GetString("RES0000082", resourceCulture);
            }
        }
        
        internal static string RES0000083 {
            get {
                return ResourceManager.GetString("RES0000083", resourceCulture);
            }
        }
        
        internal static string RES0000084 {
            get {
                return ResourceManager.GetString("RES0000084", resourceCulture);
            }
        }
        
        internal static string RES0000085 {
            get {
                return ResourceManager.GetString("RES0000085", resourceCulture);
            }
        }
        
        internal static string RES0000086 {
            get {
                return ResourceManager.GetString("RES0000086", resourceCulture);
            }
        }
        
        internal static string RES0000087 {
            get {
                return ResourceManager.GetString("RES0000087", resourceCulture);
            }
        }
        
        internal static string RES0000088 {
            get {
                return ResourceManager.GetString("RES0000088", resourceCulture);
            }
        }
        
        internal static string RES0000089 {
            get {
                return ResourceManager.GetString("RES0000089", resourceCulture);
            }
        }
        
        internal static string RES0000090 {
            get {
                return ResourceManager.GetString("RES0000090", resourceCulture);
            }
        }
        
        internal static string RES0000091 {
            get {
                return ResourceManager.GetString("RES0000091", resourceCulture);
            }
        }
        
        internal static string RES0000092 {
            get {
                return ResourceManager.GetString("RES0000092", resourceCulture);
            }
        }
        
        internal static string RES0000093 {
            get {
                return ResourceManager.GetString("RES0000093", resourceCulture);
            }
        }
        
        internal static string RES0000094 {
            get {
                return ResourceManager.GetString("RES0000094", resourceCulture);
            }
        }
        
        internal static string RES0000095 {
            get {
                return ResourceManager.GetString("RES0000095", resourceCulture);
            }
        }
        
        internal static string RES0000096 {
            get {
                return ResourceManager.GetString("RES0000096", resourceCulture);
            }
        }
        
        internal static string RES0000097 {
            get {
                return ResourceManager.GetString("RES0000097", resourceCulture);
            }
        }
        
        internal static string RES0000098 {
            get {
                return ResourceManager.GetString("RES0000098", resourceCulture);
            }
        }
        
        internal static string RES0000099 {
            get {
                return ResourceManager.GetString("RES0000099", resourceCulture);
            }
        }
        
        internal static string RES0000100 {
            get {
                return ResourceManager.GetString("RES0000100", resourceCulture);
            }
        }
        
        internal static string RES0000101 {
            get {
                return ResourceManager.GetString("RES0000101", resourceCulture);
            }
        }
        
        internal static string RES0000102 {
            get {
                return ResourceManager.GetString("RES0000102", resourceCulture);
            }
        }
        
        internal static string RES0000103 {
            get {
                return ResourceManager.GetString("RES0000103", resourceCulture);
            }
        }
        
        internal static string RES0000104 {
            get {
                return ResourceManager.GetString("RES0000104", resourceCulture);
            }
        }
        
        internal static string RES0000105 {
            get {
                return ResourceManager.GetString("RES0000105", resourceCulture);
            }
        }
        
        internal static string RES0000106 {
            get {
                return ResourceManager.GetString("RES0000106", resourceCulture);
            }
        }
        
        internal static string RES0000107 {
            get {
                return ResourceManager.GetString("RES0000107", resourceCulture);
            }
        }
        
        internal static string RES0000108 {
            get {
                return ResourceManager.GetString("RES0000108", resourceCulture);
            }
        }
        
        internal static string RES0000109 {
            get {
                return ResourceManager.GetString("RES0000109", resourceCulture);
            }
        }
        
        internal static string RES0000110 {
            get {
                return ResourceManager.GetString("RES0000110", resourceCulture);
            }
        }
        
        internal static string RES0000111 {
            get {
                return ResourceManager.GetString("RES0000111", resourceCulture);
            }
        }
        
        internal static string RES0000112 {
            get {
                return ResourceManager.GetString("RES0000112", resourceCulture);
            }
        }
        
        internal static string RES0000113 {
            get {
                return ResourceManager.GetString("RES0000113", resourceCulture);
            }
        }
        
        internal static string RES0000114 {
            get {
                return ResourceManager.GetString("RES0000114", resourceCulture);
            }
        }
        
        internal static string RES0000115 {
            get {
                return ResourceManager.GetString("RES0000115", resourceCulture);
            }
        }
        
        internal static string RES0000116 {
            get {
                return ResourceManager.GetString("RES0000116", resourceCulture);
            }
        }
        
        internal static string RES0000117 {
            get {
                return ResourceManager.GetString("RES0000117", resourceCulture);
            }
        }
        
        internal static string RES0000118 {
            get {
                return ResourceManager.GetString("RES0000118", resourceCulture);
            }
        }
        
        internal static string RES0000119 {
            get {
                return ResourceManager.GetString("RES0000119", resourceCulture);
            }
        }
        
        internal static string RES0000120 {
            get {
                return ResourceManager.GetString("RES0000120", resourceCulture);
            }
        }
        
        internal static string RES0000121 {
            get {
                return ResourceManager.GetString("RES0000121", resourceCulture);
            }
        }
        
        internal static string RES0000122 {
            get {
                return ResourceManager.GetString("RES0000122", resourceCulture);
            }
        }
        
        internal static string RES0000123 {
            get {
                return ResourceManager.GetString("RES0000123", resourceCulture);
            }
        }
        
        internal static string RES0000124 {
            get {
                return ResourceManager.GetString("RES0000124", resourceCulture);
            }
        }
        
        internal static string RES0000125 {
            get {
                return ResourceManager.GetString("RES0000125", resourceCulture);
            }
        }
        
        internal static string RES0000126 {
            get {
                return ResourceManager.GetString("RES0000126", resourceCulture);
            }
        }
        
        internal static string RES0000127 {
            get {
                return ResourceManager.GetString("RES0000127", resourceCulture);
            }
        }
        
        internal static string RES0000128 {
            get {
                return ResourceManager.GetString("RES0000128", resourceCulture);
            }
        }
        
        internal static string RES0000129 {
            get {
                return ResourceManager.GetString("RES0000129", resourceCulture);
            }
        }
        
        internal static string RES0000130 {
            get {
                return ResourceManager.GetString("RES0000130", resourceCulture);
            }
        }
        
        internal static string RES0000131 {
            get {
                return ResourceManager.GetString("RES0000131", resourceCulture);
            }
        }
        
        internal static string RES0000132 {
            get {
                return ResourceManager.GetString("RES0000132", resourceCulture);
            }
        }
        
        internal static string RES0000133 {
            get {
                return ResourceManager.GetString("RES0000133", resourceCulture);
            }
        }
        
        internal static string RES0000134 {
            get {
                return ResourceManager.GetString("RES0000134", resourceCulture);
            }
        }
        
        internal static string RES0000135 {
            get {
                return ResourceManager.GetString("RES0000135", resourceCulture);
            }
        }
        
        internal static string RES0000136 {
            get {
                return ResourceManager.GetString("RES0000136", resourceCulture);
            }
        }
        
        internal static string RES0000137 {
            get {
                return ResourceManager.GetString("RES0000137", resourceCulture);
            }
        }
        
        internal static string RES0000138 {
            get {
                return ResourceManager.GetString("RES0000138", resourceCulture);
            }
        }
        
        internal static string RES0000139 {
            get {
                return ResourceManager.GetString("RES0000139", resourceCulture);
            }
        }
        
        internal static string RES0000140 {
            get {
                return ResourceManager.GetString("RES0000140", resourceCulture);
            }
        }
        
        internal static string RES0000141 {
            get {
                return ResourceManager.GetString("RES0000141", resourceCulture);
            }
        }
        
        internal static string RES0000142 {
            get {
                return ResourceManager.GetString("RES0000142", resourceCulture);
            }
        }
        
        internal static string RES0000143 {
            get {
                return ResourceManager.GetString("RES0000143", resourceCulture);
            }
        }
        
        internal static string RES0000144 {
            get {
                return ResourceManager.GetString("RES0000144", resourceCulture);
            }
        }
        
        internal static string RES0000145 {
            get {
                return ResourceManager.GetString("RES0000145", resourceCulture);
            }
        }
        
        internal static string RES0000146 {
            get {
                return ResourceManager.GetString("RES0000146", resourceCulture);
            }
        }
        
        internal static string RES0000147 {
            get {
                return ResourceManager.GetString("RES0000147", resourceCulture);
            }
        }
        
        internal static string RES0000148 {
            get {
                return ResourceManager.GetString("RES0000148", resourceCulture);
            }
        }
        
        internal static string RES0000149 {
            get {
                return ResourceManager.GetString("RES0000149", resourceCulture);
            }
        }
        
        internal static string RES0000150 {
            get {
                return ResourceManager.GetString("RES0000150", resourceCulture);
            }
        }
        
        internal static string RES0000151 {
            get {
                return ResourceManager.GetString("RES0000151", resourceCulture);
            }
        }
        
        internal static string RES0000152 {
            get {
                return ResourceManager.GetString("RES0000152", resourceCulture);
            }
        }
        
        internal static string RES0000153 {
            get {
                return ResourceManager.GetString("RES0000153", resourceCulture);
            }
        }
        
        internal static string RES0000154 {
            get {
                return ResourceManager.GetString("RES0000154", resourceCulture);
            }
        }
        
        internal static string RES0000155 {
            get {
                return ResourceManager.GetString("RES0000155", resourceCulture);
            }
        }
        
        internal static string RES0000156 {
            get {
                return ResourceManager.GetString("RES0000156", resourceCulture);
            }
        }
        
        internal static string RES0000157 {
            get {
                return ResourceManager.GetString("RES0000157", resourceCulture);
            }
        }
        
        internal static string RES0000158 {
            get {
                return ResourceManager.GetString("RES0000158", resourceCulture);
            }
        }
        
        internal static string RES0000159 {
            get {
                return ResourceManager.GetString("RES0000159", resourceCulture);
            }
        }
        
        internal static string RES0000160 {
            get {
                return ResourceManager.GetString("RES0000160", resourceCulture);
            }
        }
        
        internal static string RES0000161 {
            get {
                return ResourceManager.GetString("RES0000161", resourceCulture);
            }
        }
        
        internal static string RES0000162 {
            get {
                return ResourceManager.GetString("RES0000162", resourceCulture);
            }
        }
        
        internal static string RES0000163 {
            get {
                return ResourceManager.GetString("RES0000163", resourceCulture);
            }
        }
        
        internal static string RES0000164 {
            get {
                return ResourceManager.GetString("RES0000164", resourceCulture);
            }
        }
        
        internal static string RES0000165 {
            get {
                return ResourceManager.GetString("RES0000165", resourceCulture);
            }
        }
        
        internal static string RES0000166 {
            get {
                return ResourceManager.GetString("RES0000166", resourceCulture);
            }
        }
        
        internal static string RES0000167 {
            get {
                return ResourceManager.GetString("RES0000167", resourceCulture);
            }
        }
        
        internal static string RES0000168 {
            get {
                return ResourceManager.GetString("RES0000168", resourceCulture);
            }
        }
        
        internal static string RES0000169 {
            get {
                return ResourceManager.GetString("RES0000169", resourceCulture);
            }
        }
        
        internal static string RES0000170 {
            get {
                return ResourceManager.GetString("RES0000170", resourceCulture);
            }
        }
        
        internal static string RES0000171 {
            get {
                return ResourceManager.GetString("RES0000171", resourceCulture);
            }
        }
        
        internal static string RES0000172 {
            get {
                return ResourceManager.GetString("RES0000172", resourceCulture);
            }
        }
        
        internal static string RES0000173 {
            get {
                return ResourceManager.GetString("RES0000173", resourceCulture);
            }
        }
        
        internal static string RES0000174 {
            get {
                return ResourceManager.GetString("RES0000174", resourceCulture);
            }
        }
        
        internal static string RES0000175 {
            get {
                return ResourceManager.GetString("RES0000175", resourceCulture);
            }
        }
        
        internal static string RES0000176 {
            get {
                return ResourceManager.GetString("RES0000176", resourceCulture);
            }
        }
        
        internal static string RES0000177 {
            get {
                return ResourceManager.GetString("RES0000177", resourceCulture);
            }
        }
        
        internal static string RES0000178 {
            get {
                return ResourceManager.GetString("RES0000178", resourceCulture);
            }
        }
        
        internal static string RES0000179 {
            get {
                return ResourceManager.GetString("RES0000179", resourceCulture);
            }
        }
        
        internal static string RES0000180 {
            get {
                return ResourceManager.GetString("RES0000180", resourceCulture);
            }
        }
        
        internal static string RES0000181 {
            get {
                return ResourceManager.GetString("RES0000181", resourceCulture);
            }
        }
        
        internal static string RES0000182 {
            get {
                return ResourceManager.GetString("RES0000182", resourceCulture);
            }
        }
        
        internal static string RES0000183 {
            get {
                return ResourceManager.GetString("RES0000183", resourceCulture);
            }
        }
        
        internal static string RES0000184 {
            get {
                return ResourceManager.GetString("RES0000184", resourceCulture);
            }
        }
        
        internal static string RES0000185 {
            get {
                return ResourceManager.GetString("RES0000185", resourceCulture);
            }
        }
        
        internal static string RES0000186 {
            get {
                return ResourceManager.GetString("RES0000186", resourceCulture);
            }
        }
        
        internal static string RES0000187 {
            get {
                return ResourceManager.GetString("RES0000187", resourceCulture);
            }
        }
        
        internal static string RES0000188 {
            get {
                return ResourceManager.GetString("RES0000188", resourceCulture);
            }
        }
        
        internal static string RES0000189 {
            get {
                return ResourceManager.GetString("RES0000189", resourceCulture);
            }
        }
        
        internal static string RES0000190 {
            get {
                return ResourceManager.GetString("RES0000190", resourceCulture);
            }
        }
        
        internal static string RES0000191 {
            get {
                return ResourceManager.GetString("RES0000191", resourceCulture);
            }
        }
        
        internal static string RES0000192 {
            get {
                return ResourceManager.GetString("RES0000192", resourceCulture);
            }
        }
        
        internal static string RES0000193 {
            get {
                return ResourceManager.GetString("RES0000193", resourceCulture);
            }
        }
        
        internal static string RES0000194 {
            get {
                return ResourceManager.GetString("RES0000194", resourceCulture);
            }
        }
        
        internal static string RES0000195 {
            get {
                return ResourceManager.GetString("RES0000195", resourceCulture);
            }
        }
        
        internal static string RES0000196 {
            get {
                return ResourceManager.GetString("RES0000196", resourceCulture);
            }
        }
        
        internal static string RES0000197 {
            get {
                return ResourceManager.GetString("RES0000197", resourceCulture);
            }
        }
        
        internal static string RES0000198 {
            get {
                return ResourceManager.GetString("RES0000198", resourceCulture);
            }
        }
        
        internal static string RES0000199 {
            get {
                return ResourceManager.GetString("RES0000199", resourceCulture);
            }
        }
        
        internal static string RES0000200 {
            get {
                return ResourceManager.GetString("RES0000200", resourceCulture);
            }
        }
        
        internal static string RES0000201 {
            get {
                return ResourceManager.GetString("RES0000201", resourceCulture);
            }
        }
        
        internal static string RES0000202 {
            get {
                return ResourceManager.GetString("RES0000202", resourceCulture);
            }
        }
        
        internal static string RES0000203 {
            get {
                return ResourceManager.GetString("RES0000203", resourceCulture);
            }
        }
        
        internal static string RES0000204 {
            get {
                return ResourceManager.GetString("RES0000204", resourceCulture);
            }
        }
        
        internal static string RES0000205 {
            get {
                return ResourceManager.GetString("RES0000205", resourceCulture);
            }
        }
        
        internal static string RES0000206 {
            get {
                return ResourceManager.GetString("RES0000206", resourceCulture);
            }
        }
        
        internal static string RES0000207 {
            get {
                return ResourceManager.GetString("RES0000207", resourceCulture);
            }
        }
        
        internal static string RES0000208 {
            get {
                return ResourceManager.GetString("RES0000208", resourceCulture);
            }
        }
        
        internal static string RES0000209 {
            get {
                return ResourceManager.GetString("RES0000209", resourceCulture);
            }
        }
        
        internal static string RES0000210 {
            get {
                return ResourceManager.GetString("RES0000210", resourceCulture);
            }
        }
        
        internal static string RES0000211 {
            get {
                return ResourceManager.GetString("RES0000211", resourceCulture);
            }
        }
        
        internal static string RES0000212 {
            get {
                return ResourceManager.GetString("RES0000212", resourceCulture);
            }
        }
        
        internal static string RES0000213 {
            get {
                return ResourceManager.GetString("RES0000213", resourceCulture);
            }
        }
        
        internal static string RES0000214 {
            get {
                return ResourceManager.GetString("RES0000214", resourceCulture);
            }
        }
        
        internal static string RES0000215 {
            get {
                return ResourceManager.GetString("RES0000215", resourceCulture);
            }
        }
        
        internal static string RES0000216 {
            get {
                return ResourceManager.GetString("RES0000216", resourceCulture);
            }
        }
        
        internal static string RES0000217 {
            get {
                return ResourceManager.GetString("RES0000217", resourceCulture);
            }
        }
        
        internal static string RES0010001 {
            get {
                return ResourceManager.GetString("RES0010001", resourceCulture);
            }
        }
        
        internal static string RES0010002 {
            get {
                return ResourceManager.GetString("RES0010002", resourceCulture);
            }
        }
        
        internal static string RES0010003 {
            get {
                return ResourceManager.GetString("RES0010003", resourceCulture);
            }
        }
        
        internal static string RES0010004 {
            get {
                return ResourceManager.GetString("RES0010004", resourceCulture);
            }
        }
        
        internal static string RES0010005 {
            get {
                return ResourceManager.GetString("RES0010005", resourceCulture);
            }
        }
        
        internal static string RES0010006 {
            get {
                return ResourceManager.GetString("RES0010006", resourceCulture);
            }
        }
        
        internal static string RES0010007 {
            get {
                return ResourceManager.GetString("RES0010007", resourceCulture);
            }
        }
        
        internal static string RES0010008 {
            get {
                return ResourceManager.GetString("RES0010008", resourceCulture);
            }
        }
        
        internal static string RES0010009 {
            get {
                return ResourceManager.GetString("RES0010009", resourceCulture);
            }
        }
        
        internal static string RES0010010 {
            get {
                return ResourceManager.GetString("RES0010010", resourceCulture);
            }
        }
        
        internal static string RES0010011 {
            get {
                return ResourceManager.GetString("RES0010011", resourceCulture);
            }
        }
        
        internal static string RES0010012 {
            get {
                return ResourceManager.GetString("RES0010012", resourceCulture);
            }
        }
        
        internal static string RES0010013 {
            get {
                return ResourceManager.GetString("RES0010013", resourceCulture);
            }
        }
        
        internal static string RES0010014 {
            get {
                return ResourceManager.GetString("RES0010014", resourceCulture);
            }
        }
        
        internal static string RES0010015 {
            get {
                return ResourceManager.GetString("RES0010015", resourceCulture);
            }
        }
        
        internal static string RES0010016 {
            get {
                return ResourceManager.GetString("RES0010016", resourceCulture);
            }
        }
        
        internal static string RES0010017 {
            get {
                return ResourceManager.GetString("RES0010017", resourceCulture);
            }
        }
        
        internal static string RES0010018 {
            get {
                return ResourceManager.GetString("RES0010018", resourceCulture);
            }
        }
        
        internal static string RES0010019 {
            get {
                return ResourceManager.GetString("RES0010019", resourceCulture);
            }
        }
        
        internal static string RES0010020 {
            get {
                return ResourceManager.GetString("RES0010020", resourceCulture);
            }
        }
        
        internal static string RES0010021 {
            get {
                return ResourceManager.GetString("RES0010021", resourceCulture);
            }
        }
        
        internal static string RES0010022 {
            get {
                return ResourceManager.GetString("RES0010022", resourceCulture);
            }
        }
        
        internal static string RES0010023 {
            get {
                return ResourceManager.GetString("RES0010023", resourceCulture);
            }
        }
        
        internal static string RES0010024 {
            get {
                return ResourceManager.GetString("RES0010024", resourceCulture);
            }
        }
        
        internal static string RES0010025 {
            get {
                return ResourceManager.GetString("RES0010025", resourceCulture);
            }
        }
        
        internal static string RES0010026 {
            get {
                return ResourceManager.GetString("RES0010026", resourceCulture);
            }
        }
        
        internal static string RES0010027 {
            get {
                return ResourceManager.GetString("RES0010027", resourceCulture);
            }
        }
        
        internal static string RES0010028 {
            get {
                return ResourceManager.GetString("RES0010028", resourceCulture);
            }
        }
        
        internal static string RES0010029 {
            get {
                return ResourceManager.GetString("RES0010029", resourceCulture);
            }
        }
        
        internal static string RES0010030 {
            get {
                return ResourceManager.GetString("RES0010030", resourceCulture);
            }
        }
        
        internal static string RES0010031 {
            get {
                return ResourceManager.GetString("RES0010031", resourceCulture);
            }
        }
        
        internal static string RES0010032 {
            get {
                return ResourceManager.GetString("RES0010032", resourceCulture);
            }
        }
        
        internal static string RES0010033 {
            get {
                return ResourceManager.GetString("RES0010033", resourceCulture);
            }
        }
        
        internal static string RES0010034 {
            get {
                return ResourceManager.GetString("RES0010034", resourceCulture);
            }
        }
        
        internal static string RES0010035 {
            get {
                return ResourceManager.GetString("RES0010035", resourceCulture);
            }
        }
        
        internal static string RES0010036 {
            get {
                return ResourceManager.GetString("RES0010036", resourceCulture);
            }
        }
        
        internal static string RES0010037 {
            get {
                return ResourceManager.GetString("RES0010037", resourceCulture);
            }
        }
        
        internal static string RES0010038 {
            get {
                return ResourceManager.GetString("RES0010038", resourceCulture);
            }
        }
        
        internal static string RES0010039 {
            get {
                return ResourceManager.GetString("RES0010039", resourceCulture);
            }
        }
        
        internal static string RES0010040 {
            get {
                return ResourceManager.GetString("RES0010040", resourceCulture);
            }
        }
        
        internal static string RES0010041 {
            get {
                return ResourceManager.GetString("RES0010041", resourceCulture);
            }
        }
        
        internal static string RES0010042 {
            get {
                return ResourceManager.GetString("RES0010042", resourceCulture);
            }
        }
        
        internal static string RES0010043 {
            get {
                return ResourceManager.GetString("RES0010043", resourceCulture);
            }
        }
        
        internal static string RES0010044 {
            get {
                return ResourceManager.GetString("RES0010044", resourceCulture);
            }
        }
        
        internal static string RES0010045 {
            get {
                return ResourceManager.GetString("RES0010045", resourceCulture);
            }
        }
        
        internal static string RES0010046 {
            get {
                return ResourceManager.GetString("RES0010046", resourceCulture);
            }
        }
        
        internal static string RES0010047 {
            get {
                return ResourceManager.GetString("RES0010047", resourceCulture);
            }
        }
        
        internal static string RES0010048 {
            get {
                return ResourceManager.GetString("RES0010048", resourceCulture);
            }
        }
        
        internal static string RES0010049 {
            get {
                return ResourceManager.GetString("RES0010049", resourceCulture);
            }
        }
        
        internal static string RES0010050 {
            get {
                return ResourceManager.GetString("RES0010050", resourceCulture);
            }
        }
        
        internal static string RES0010051 {
            get {
                return ResourceManager.GetString("RES0010051", resourceCulture);
            }
        }
        
        internal static string RES0010052 {
            get {
                return ResourceManager.GetString("RES0010052", resourceCulture);
            }
        }
        
        internal static string RES0010053 {
            get {
                return ResourceManager.GetString("RES0010053", resourceCulture);
            }
        }
        
        internal static string RES0010054 {
            get {
                return ResourceManager.GetString("RES0010054", resourceCulture);
            }
        }
        
        internal static string RES0010055 {
            get {
                return ResourceManager.GetString("RES0010055", resourceCulture);
            }
        }
        
        internal static string RES0010056 {
            get {
                return ResourceManager.GetString("RES0010056", resourceCulture);
            }
        }
        
        internal static string RES0010057 {
            get {
                return ResourceManager.GetString("RES0010057", resourceCulture);
            }
        }
        
        internal static string RES0010058 {
            get {
                return ResourceManager.GetString("RES0010058", resourceCulture);
            }
        }
        
        internal static string RES0010059 {
            get {
                return ResourceManager.GetString("RES0010059", resourceCulture);
            }
        }
        
        internal static string RES0010060 {
            get {
                return ResourceManager.GetString("RES0010060", resourceCulture);
            }
        }
        
        internal static string RES0010061 {
            get {
                return ResourceManager.GetString("RES0010061", resourceCulture);
            }
        }
        
        internal static string RES0010062 {
            get {
                return ResourceManager.GetString("RES0010062", resourceCulture);
            }
        }
        
        internal static string RES0010063 {
            get {
                return ResourceManager.GetString("RES0010063", resourceCulture);
            }
        }
        
        internal static string RES0010064 {
            get {
                return ResourceManager.GetString("RES0010064", resourceCulture);
            }
        }
        
        internal static string RES0010065 {
            get {
                return ResourceManager.GetString("RES0010065", resourceCulture);
            }
        }
        
        internal static string RES0010066 {
            get {
                return ResourceManager.GetString("RES0010066", resourceCulture);
            }
        }
        
        internal static string RES0010067 {
            get {
                return ResourceManager.GetString("RES0010067", resourceCulture);
            }
        }
        
        internal static string RES0010068 {
            get {
                return ResourceManager.GetString("RES0010068", resourceCulture);
            }
        }
        
        internal static string RES0010069 {
            get {
                return ResourceManager.GetString("RES0010069", resourceCulture);
            }
        }
        
        internal static string RES0010070 {
            get {
                return ResourceManager.GetString("RES0010070", resourceCulture);
            }
        }
        
        internal static string RES0010071 {
            get {
                return ResourceManager.GetString("RES0010071", resourceCulture);
            }
        }
        
        internal static string RES0010072 {
            get {
                return ResourceManager.GetString("RES0010072", resourceCulture);
            }
        }
        
        internal static string RES0010073 {
            get {
                return ResourceManager.GetString("RES0010073", resourceCulture);
            }
        }
        
        internal static string RES0010074 {
            get {
                return ResourceManager.GetString("RES0010074", resourceCulture);
            }
        }
        
        internal static string RES0010075 {
            get {
                return ResourceManager.GetString("RES0010075", resourceCulture);
            }
        }
        
        internal static string RES0010076 {
            get {
                return ResourceManager.GetString("RES0010076", resourceCulture);
            }
        }
        
        internal static string RES0010077 {
            get {
                return ResourceManager.GetString("RES0010077", resourceCulture);
            }
        }
        
        internal static string RES0010078 {
            get {
                return ResourceManager.GetString("RES0010078", resourceCulture);
            }
        }
        
        internal static string RES0010079 {
            get {
                return ResourceManager.GetString("RES0010079", resourceCulture);
            }
        }
        
        internal static string RES0010080 {
            get {
                return ResourceManager.GetString("RES0010080", resourceCulture);
            }
        }
        
        internal static string RES0010081 {
            get {
                return ResourceManager.GetString("RES0010081", resourceCulture);
            }
        }
        
        internal static string RES0010082 {
            get {
                return ResourceManager.GetString("RES0010082", resourceCulture);
            }
        }
        
        internal static string RES0010083 {
            get {
                return ResourceManager.GetString("RES0010083", resourceCulture);
            }
        }
        
        internal static string RES0010084 {
            get {
                return ResourceManager.GetString("RES0010084", resourceCulture);
            }
        }
        
        internal static string RES0010085 {
            get {
                return ResourceManager.GetString("RES0010085", resourceCulture);
            }
        }
        
        internal static string RES0010086 {
            get {
                return ResourceManager.GetString("RES0010086", resourceCulture);
            }
        }
        
        internal static string RES0010087 {
            get {
                return ResourceManager.GetString("RES0010087", resourceCulture);
            }
        }
        
        internal static string RES0010088 {
            get {
                return ResourceManager.GetString("RES0010088", resourceCulture);
            }
        }
        
        internal static string RES0010089 {
            get {
                return ResourceManager.GetString("RES0010089", resourceCulture);
            }
        }
        
        internal static string RES0010090 {
            get {
                return ResourceManager.GetString("RES0010090", resourceCulture);
            }
        }
        
        internal static string RES0010091 {
            get {
                return ResourceManager.GetString("RES0010091", resourceCulture);
            }
        }
        
        internal static string RES0010092 {
            get {
                return ResourceManager.GetString("RES0010092", resourceCulture);
            }
        }
        
        internal static string RES0010093 {
            get {
                return ResourceManager.GetString("RES0010093", resourceCulture);
            }
        }
        
        internal static string RES0010094 {
            get {
                return ResourceManager.GetString("RES0010094", resourceCulture);
            }
        }
        
        internal static string RES0010095 {
            get {
                return ResourceManager.GetString("RES0010095", resourceCulture);
            }
        }
        
        internal static string RES0010096 {
            get {
                return ResourceManager.GetString("RES0010096", resourceCulture);
            }
        }
        
        internal static string RES0010097 {
            get {
                return ResourceManager.GetString("RES0010097", resourceCulture);
            }
        }
        
        internal static string RES0010098 {
            get {
                return ResourceManager.GetString("RES0010098", resourceCulture);
            }
        }
        
        internal static string RES0010099 {
            get {
                return ResourceManager.GetString("RES0010099", resourceCulture);
            }
        }
        
        internal static string RES0010100 {
            get {
                return ResourceManager.GetString("RES0010100", resourceCulture);
            }
        }
        
        internal static string RES0010101 {
            get {
                return ResourceManager.GetString("RES0010101", resourceCulture);
            }
        }
        
        internal static string RES0010102 {
            get {
                return ResourceManager.GetString("RES0010102", resourceCulture);
            }
        }
        
        internal static string RES0010103 {
            get {
                return ResourceManager.GetString("RES0010103", resourceCulture);
            }
        }
        
        internal static string RES0010104 {
            get {
                return ResourceManager.GetString("RES0010104", resourceCulture);
            }
        }
        
        internal static string RES0010105 {
            get {
                return ResourceManager.GetString("RES0010105", resourceCulture);
            }
        }
        
        internal static string RES0010106 {
            get {
                return ResourceManager.GetString("RES0010106", resourceCulture);
            }
        }
        
        internal static string RES0010107 {
            get {
                return ResourceManager.GetString("RES0010107", resourceCulture);
            }
        }
        
        internal static string RES0010108 {
            get {
                return ResourceManager.GetString("RES0010108", resourceCulture);
            }
        }
        
        internal static string RES0010109 {
            get {
                return ResourceManager.GetString("RES0010109", resourceCulture);
            }
        }
        
        internal static string RES0010110 {
            get {
                return ResourceManager.GetString("RES0010110", resourceCulture);
            }
        }
        
        internal static string RES0010111 {
            get {
                return ResourceManager.GetString("RES0010111", resourceCulture);
            }
        }
        
        internal static string RES0010112 {
            get {
                return ResourceManager.GetString("RES0010112", resourceCulture);
            }
        }
        
        internal static string RES0010113 {
            get {
                return ResourceManager.GetString("RES0010113", resourceCulture);
            }
        }
        
        internal static string RES0010114 {
            get {
                return ResourceManager.GetString("RES0010114", resourceCulture);
            }
        }
        
        internal static string RES0010115 {
            get {
                return ResourceManager.GetString("RES0010115", resourceCulture);
            }
        }
        
        internal static string RES0010116 {
            get {
                return ResourceManager.GetString("RES0010116", resourceCulture);
            }
        }
        
        internal static string RES0010117 {
            get {
                return ResourceManager.GetString("RES0010117", resourceCulture);
            }
        }
        
        internal static string RES0010118 {
            get {
                return ResourceManager.GetString("RES0010118", resourceCulture);
            }
        }
        
        internal static string RES0010119 {
            get {
                return ResourceManager.GetString("RES0010119", resourceCulture);
            }
        }
        
        internal static string RES0010120 {
            get {
                return ResourceManager.GetString("RES0010120", resourceCulture);
            }
        }
        
        internal static string RES0010121 {
            get {
                return ResourceManager.GetString("RES0010121", resourceCulture);
            }
        }
        
        internal static string RES0010122 {
            get {
                return ResourceManager.GetString("RES0010122", resourceCulture);
            }
        }
        
        internal static string RES0010123 {
            get {
                return ResourceManager.GetString("RES0010123", resourceCulture);
            }
        }
        
        internal static string RES0010124 {
            get {
                return ResourceManager.GetString("RES0010124", resourceCulture);
            }
        }
        
        internal static string RES0010125 {
            get {
                return ResourceManager.GetString("RES0010125", resourceCulture);
            }
        }
        
        internal static string RES0010126 {
            get {
                return ResourceManager.GetString("RES0010126", resourceCulture);
            }
        }
        
        internal static string RES0010127 {
            get {
                return ResourceManager.GetString("RES0010127", resourceCulture);
            }
        }
        
        internal static string RES0010128 {
            get {
                return ResourceManager.GetString("RES0010128", resourceCulture);
            }
        }
        
        internal static string RES0010129 {
            get {
                return ResourceManager.GetString("RES0010129", resourceCulture);
            }
        }
        
        internal static string RES0010130 {
            get {
                return ResourceManager.GetString("RES0010130", resourceCulture);
            }
        }
        
        internal static string RES0010131 {
            get {
                return ResourceManager.GetString("RES0010131", resourceCulture);
            }
        }
        
        internal static string RES0010132 {
            get {
                return ResourceManager.GetString("RES0010132", resourceCulture);
            }
        }
        
        internal static string RES0010133 {
            get {
                return ResourceManager.GetString("RES0010133", resourceCulture);
            }
        }
        
        internal static string RES0010134 {
            get {
                return ResourceManager.GetString("RES0010134", resourceCulture);
            }
        }
        
        internal static string RES0010135 {
            get {
                return ResourceManager.GetString("RES0010135", resourceCulture);
            }
        }
        
        internal static string RES0010136 {
            get {
                return ResourceManager.GetString("RES0010136", resourceCulture);
            }
        }
        
        internal static string RES0010137 {
            get {
                return ResourceManager.GetString("RES0010137", resourceCulture);
            }
        }
        
        internal static string RES0010138 {
            get {
                return ResourceManager.GetString("RES0010138", resourceCulture);
            }
        }
        
        internal static string RES0010139 {
            get {
                return ResourceManager.GetString("RES0010139", resourceCulture);
            }
        }
        
        internal static string RES0010140 {
            get {
                return ResourceManager.GetString("RES0010140", resourceCulture);
            }
        }
        
        internal static string RES0010141 {
            get {
                return ResourceManager.GetString("RES0010141", resourceCulture);
            }
        }
        
        internal static string RES0010142 {
            get {
                return ResourceManager.GetString("RES0010142", resourceCulture);
            }
        }
        
        internal static string RES0010143 {
            get {
                return ResourceManager.GetString("RES0010143", resourceCulture);
            }
        }
        
        internal static string RES0010144 {
            get {
                return ResourceManager.GetString("RES0010144", resourceCulture);
            }
        }
        
        internal static string RES0010145 {
            get {
                return ResourceManager.GetString("RES0010145", resourceCulture);
            }
        }
        
        internal static string RES0010146 {
            get {
                return ResourceManager.GetString("RES0010146", resourceCulture);
            }
        }
        
        internal static string RES0010147 {
            get {
                return ResourceManager.GetString("RES0010147", resourceCulture);
            }
        }
        
        internal static string RES0010148 {
            get {
                return ResourceManager.GetString("RES0010148", resourceCulture);
            }
        }
        
        internal static string RES0010149 {
            get {
                return ResourceManager.GetString("RES0010149", resourceCulture);
            }
        }
        
        internal static string RES0010150 {
            get {
                return ResourceManager.GetString("RES0010150", resourceCulture);
            }
        }
        
        internal static string RES0010151 {
            get {
                return ResourceManager.GetString("RES0010151", resourceCulture);
            }
        }
        
        internal static string RES0010152 {
            get {
                return ResourceManager.GetString("RES0010152", resourceCulture);
            }
        }
        
        internal static string RES0010153 {
            get {
                return ResourceManager.GetString("RES0010153", resourceCulture);
            }
        }
        
        internal static string RES0010154 {
            get {
                return ResourceManager.GetString("RES0010154", resourceCulture);
            }
        }
        
        internal static string RES0010155 {
            get {
                return ResourceManager.GetString("RES0010155", resourceCulture);
            }
        }
        
        internal static string RES0010156 {
            get {
                return ResourceManager.GetString("RES0010156", resourceCulture);
            }
        }
        
        internal static string RES0010157 {
            get {
                return ResourceManager.GetString("RES0010157", resourceCulture);
            }
        }
        
        internal static string RES0010158 {
            get {
                return ResourceManager.GetString("RES0010158", resourceCulture);
            }
        }
        
        internal static string RES0010159 {
            get {
                return ResourceManager.GetString("RES0010159", resourceCulture);
            }
        }
        
        internal static string RES0010160 {
            get {
                return ResourceManager.GetString("RES0010160", resourceCulture);
            }
        }
        
        internal static string RES0010161 {
            get {
                return ResourceManager.GetString("RES0010161", resourceCulture);
            }
        }
        
        internal static string RES0010162 {
            get {
                return ResourceManager.GetString("RES0010162", resourceCulture);
            }
        }
        
        internal static string RES0010163 {
            get {
                return ResourceManager.GetString("RES0010163", resourceCulture);
            }
        }
        
        internal static string RES0010164 {
            get {
                return ResourceManager.GetString("RES0010164", resourceCulture);
            }
        }
        
        internal static string RES0010165 {
            get {
                return ResourceManager.GetString("RES0010165", resourceCulture);
            }
        }
        
        internal static string RES0010166 {
            get {
                return ResourceManager.GetString("RES0010166", resourceCulture);
            }
        }
        
        internal static string RES0010167 {
            get {
                return ResourceManager.GetString("RES0010167", resourceCulture);
            }
        }
        
        internal static string RES0010168 {
            get {
                return ResourceManager.GetString("RES0010168", resourceCulture);
            }
        }
        
        internal static string RES0010169 {
            get {
                return ResourceManager.GetString("RES0010169", resourceCulture);
            }
        }
        
        internal static string RES0010170 {
            get {
                return ResourceManager.GetString("RES0010170", resourceCulture);
            }
        }
        
        internal static string RES0010171 {
            get {
                return ResourceManager.GetString("RES0010171", resourceCulture);
            }
        }
        
        internal static string RES0010172 {
            get {
                return ResourceManager.GetString("RES0010172", resourceCulture);
            }
        }
        
        internal static string RES0010173 {
            get {
                return ResourceManager.GetString("RES0010173", resourceCulture);
            }
        }
        
        internal static string RES0010174 {
            get {
                return ResourceManager.GetString("RES0010174", resourceCulture);
            }
        }
        
        internal static string RES0010175 {
            get {
                return ResourceManager.GetString("RES0010175", resourceCulture);
            }
        }
        
        internal static string RES0010176 {
            get {
                return ResourceManager.GetString("RES0010176", resourceCulture);
            }
        }
        
        internal static string RES0010177 {
            get {
                return ResourceManager.GetString("RES0010177", resourceCulture);
            }
        }
        
        internal static string RES0010178 {
            get {
                return ResourceManager.GetString("RES0010178", resourceCulture);
            }
        }
        
        internal static string RES0010179 {
            get {
                return ResourceManager.GetString("RES0010179", resourceCulture);
            }
        }
        
        internal static string RES0010180 {
            get {
                return ResourceManager.GetString("RES0010180", resourceCulture);
            }
        }
        
        internal static string RES0010181 {
            get {
                return ResourceManager.GetString("RES0010181", resourceCulture);
            }
        }
        
        internal static string RES0010182 {
            get {
                return ResourceManager.GetString("RES0010182", resourceCulture);
            }
        }
        
        internal static string RES0010183 {
            get {
                return ResourceManager.GetString("RES0010183", resourceCulture);
            }
        }
        
        internal static string RES0010184 {
            get {
                return ResourceManager.GetString("RES0010184", resourceCulture);
            }
        }
        
        internal static string RES0010185 {
            get {
                return ResourceManager.GetString("RES0010185", resourceCulture);
            }
        }
        
        internal static string RES0010186 {
            get {
                return ResourceManager.GetString("RES0010186", resourceCulture);
            }
        }
        
        internal static string RES0010187 {
            get {
                return ResourceManager.GetString("RES0010187", resourceCulture);
            }
        }
        
        internal static string RES0010188 {
            get {
                return ResourceManager.GetString("RES0010188", resourceCulture);
            }
        }
        
        internal static string RES0010189 {
            get {
                return ResourceManager.GetString("RES0010189", resourceCulture);
            }
        }
        
        internal static string RES0010190 {
            get {
                return ResourceManager.GetString("RES0010190", resourceCulture);
            }
        }
        
        internal static string RES0010191 {
            get {
                return ResourceManager.GetString("RES0010191", resourceCulture);
            }
        }
        
        internal static string RES0010192 {
            get {
                return ResourceManager.GetString("RES0010192", resourceCulture);
            }
        }
        
        internal static string RES0010193 {
            get {
                return ResourceManager.GetString("RES0010193", resourceCulture);
            }
        }
        
        internal static string RES0010194 {
            get {
                return ResourceManager.GetString("RES0010194", resourceCulture);
            }
        }
        
        internal static string RES0010195 {
            get {
                return ResourceManager.GetString("RES0010195", resourceCulture);
            }
        }
        
        internal static string RES0010196 {
            get {
                return ResourceManager.GetString("RES0010196", resourceCulture);
            }
        }
        
        internal static string RES0010197 {
            get {
                return ResourceManager.GetString("RES0010197", resourceCulture);
            }
        }
        
        internal static string RES0010198 {
            get {
                return ResourceManager.GetString("RES0010198", resourceCulture);
            }
        }
        
        internal static string RES0010199 {
            get {
                return ResourceManager.GetString("RES0010199", resourceCulture);
            }
        }
        
        internal static string RES0010200 {
            get {
                return ResourceManager.GetString("RES0010200", resourceCulture);
            }
        }
        
        internal static string RES0010201 {
            get {
                return ResourceManager.GetString("RES0010201", resourceCulture);
            }
        }
        
        internal static string RES0010202 {
            get {
                return ResourceManager.GetString("RES0010202", resourceCulture);
            }
        }
        
        internal static string RES0010203 {
            get {
                return ResourceManager.GetString("RES0010203", resourceCulture);
            }
        }
        
        internal static string RES0010204 {
            get {
                return ResourceManager.GetString("RES0010204", resourceCulture);
            }
        }
        
        internal static string RES0010205 {
            get {
                return ResourceManager.GetString("RES0010205", resourceCulture);
            }
        }
        
        internal static string RES0010206 {
            get {
                return ResourceManager.GetString("RES0010206", resourceCulture);
            }
        }
        
        internal static string RES0010207 {
            get {
                return ResourceManager.GetString("RES0010207", resourceCulture);
            }
        }
        
        internal static string RES0010208 {
            get {
                return ResourceManager.GetString("RES0010208", resourceCulture);
            }
        }
        
        internal static string RES0010209 {
            get {
                return ResourceManager.GetString("RES0010209", resourceCulture);
            }
        }
        
        internal static string RES0010210 {
            get {
                return ResourceManager.GetString("RES0010210", resourceCulture);
            }
        }
        
        internal static string RES0010211 {
            get {
                return ResourceManager.GetString("RES0010211", resourceCulture);
            }
        }
        
        internal static string RES0010212 {
            get {
                return ResourceManager.GetString("RES0010212", resourceCulture);
            }
        }
        
        internal static string RES0010213 {
            get {
                return ResourceManager.GetString("RES0010213", resourceCulture);
            }
        }
        
        internal static string RES0010214 {
            get {
                return ResourceManager.GetString("RES0010214", resourceCulture);
            }
        }
        
        internal static string RES0010215 {
            get {
                return ResourceManager.GetString("RES0010215", resourceCulture);
            }
        }
        
        internal static string RES0010216 {
            get {
                return ResourceManager.GetString("RES0010216", resourceCulture);
            }
        }
        
        internal static string RES0010217 {
            get {
                return ResourceManager.GetString("RES0010217", resourceCulture);
            }
        }
        
        /// <summary>
        /// System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SaveAs {
            get {
                object obj = ResourceManager.GetObject("SaveAs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Meldelix {
            get {
                object obj = ResourceManager.GetObject("Meldelix", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
