namespace ZenvaRel.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder が ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZenvaRel.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   エミュレータ実行権認証用文字列を検索します。
        /// </summary>
        internal static string API_LICENSE_MASCHINE {
            get {
                return ResourceManager.GetString("API_LICENSE_MASCHINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実行権認証用文字列を検索します。
        /// </summary>
        internal static string API_LICENSE_USB {
            get {
                return ResourceManager.GetString("API_LICENSE_USB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   APIバージョンを検索します。
        /// </summary>
        internal static string API_VERSION {
            get {
                return ResourceManager.GetString("API_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ダウンロードZIPファイル名を検索します。
        /// </summary>
        internal static string FILE_ZIP {
            get {
                return ResourceManager.GetString("FILE_ZIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WebサイトURLを検索します。
        /// </summary>
        internal static string HP_URL {
            get {
                return ResourceManager.GetString("HP_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダ名を検索します。
        /// </summary>
        internal static string LOCAL_APPLICATION_FOLDER {
            get {
                return ResourceManager.GetString("LOCAL_APPLICATION_FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製品IDを検索します。
        /// </summary>
        internal static string PRODUCT_ID {
            get {
                return ResourceManager.GetString("PRODUCT_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ピスカマPの製品IDを検索します。
        /// </summary>
        internal static string PRODUCT_ID_PSCMP {
            get {
                return ResourceManager.GetString("PRODUCT_ID_PSCMP", resourceCulture);
            }
        }
    }
}
