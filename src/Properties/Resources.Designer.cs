namespace FlowScriptEngineData.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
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
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FlowScriptEngineData.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup に対する現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        ///   成功時イベントを発火
        ///
        ///動詞でありイベント名ではないので注意で！
        /// </summary>
        internal static string Execute_Success {
            get {
                return ResourceManager.GetString("Execute_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   失敗時イベントを発火
        ///
        ///動詞でありイベント名ではないので注意で！
        /// </summary>
        internal static string Execute_Failed {
            get {
                return ResourceManager.GetString("Execute_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理本体
        /// </summary>
        internal static string Execute_In {
            get {
                return ResourceManager.GetString("Execute_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オブジェクトをJSONに変換します。
        /// </summary>
        internal static string Json_Dump_Summary {
            get {
                return ResourceManager.GetString("Json_Dump_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変換するobject
        /// </summary>
        internal static string Json_Dump_Data {
            get {
                return ResourceManager.GetString("Json_Dump_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変換した結果のjson文字列
        /// </summary>
        internal static string Json_Dump_Json {
            get {
                return ResourceManager.GetString("Json_Dump_Json", resourceCulture);
            }
        }
        
        /// <summary>
        ///   JSONをobjectに変換します。
        /// </summary>
        internal static string Json_Parse_Summary {
            get {
                return ResourceManager.GetString("Json_Parse_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変換するjson文字列
        /// </summary>
        internal static string Json_Parse_Json {
            get {
                return ResourceManager.GetString("Json_Parse_Json", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変換した結果のobject
        /// </summary>
        internal static string Json_Parse_Data {
            get {
                return ResourceManager.GetString("Json_Parse_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   objectをYAMLに変換します。
        /// </summary>
        internal static string Yaml_Dump_Summary {
            get {
                return ResourceManager.GetString("Yaml_Dump_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変換するobject
        /// </summary>
        internal static string Yaml_Dump_Data {
            get {
                return ResourceManager.GetString("Yaml_Dump_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変換した結果のYMAL文字列
        /// </summary>
        internal static string Yaml_Dump_Yaml {
            get {
                return ResourceManager.GetString("Yaml_Dump_Yaml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   YAMLをobjectに変換します。
        /// </summary>
        internal static string Yaml_Parse_Summary {
            get {
                return ResourceManager.GetString("Yaml_Parse_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変換した結果のobject
        /// </summary>
        internal static string Yaml_Parse_Data {
            get {
                return ResourceManager.GetString("Yaml_Parse_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変換するYamlの文字列
        /// </summary>
        internal static string Yaml_Parse_Yaml {
            get {
                return ResourceManager.GetString("Yaml_Parse_Yaml", resourceCulture);
            }
        }
    }
}
