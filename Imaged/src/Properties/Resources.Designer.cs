namespace Imaged.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Imaged.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap blue_annui {
            get {
                object obj = ResourceManager.GetObject("blue_annui", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap blue_annuilink {
            get {
                object obj = ResourceManager.GetObject("blue_annuilink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap blue_bangben {
            get {
                object obj = ResourceManager.GetObject("blue_bangben", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_bbg {
            get {
                object obj = ResourceManager.GetObject("blue_bbg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_bg {
            get {
                object obj = ResourceManager.GetObject("blue_bg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_bg002 {
            get {
                object obj = ResourceManager.GetObject("blue_bg002", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap blue_bt {
            get {
                object obj = ResourceManager.GetObject("blue_bt", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_bt1 {
            get {
                object obj = ResourceManager.GetObject("blue_bt1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_cancel {
            get {
                object obj = ResourceManager.GetObject("blue_cancel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_closebg {
            get {
                object obj = ResourceManager.GetObject("blue_closebg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_closed {
            get {
                object obj = ResourceManager.GetObject("blue_closed", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap blue_denglu {
            get {
                object obj = ResourceManager.GetObject("blue_denglu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap blue_denglulink {
            get {
                object obj = ResourceManager.GetObject("blue_denglulink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_dianjiabg {
            get {
                object obj = ResourceManager.GetObject("blue_dianjiabg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_dwon {
            get {
                object obj = ResourceManager.GetObject("blue_dwon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_dzbg {
            get {
                object obj = ResourceManager.GetObject("blue_dzbg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_esc {
            get {
                object obj = ResourceManager.GetObject("blue_esc", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_esclink {
            get {
                object obj = ResourceManager.GetObject("blue_esclink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_gaihuangse {
            get {
                object obj = ResourceManager.GetObject("blue_gaihuangse", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_guzhang {
            get {
                object obj = ResourceManager.GetObject("blue_guzhang", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_guzhangimg {
            get {
                object obj = ResourceManager.GetObject("blue_guzhangimg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_guzhangliebiao {
            get {
                object obj = ResourceManager.GetObject("blue_guzhangliebiao", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_lb {
            get {
                object obj = ResourceManager.GetObject("blue_lb", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_left {
            get {
                object obj = ResourceManager.GetObject("blue_left", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_left_1 {
            get {
                object obj = ResourceManager.GetObject("blue_left_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_left_1link {
            get {
                object obj = ResourceManager.GetObject("blue_left_1link", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_left_2 {
            get {
                object obj = ResourceManager.GetObject("blue_left_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_left_2link {
            get {
                object obj = ResourceManager.GetObject("blue_left_2link", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_left_3 {
            get {
                object obj = ResourceManager.GetObject("blue_left_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_left_3link {
            get {
                object obj = ResourceManager.GetObject("blue_left_3link", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_leftlink {
            get {
                object obj = ResourceManager.GetObject("blue_leftlink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_menubg {
            get {
                object obj = ResourceManager.GetObject("blue_menubg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_navbg {
            get {
                object obj = ResourceManager.GetObject("blue_navbg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_pifu {
            get {
                object obj = ResourceManager.GetObject("blue_pifu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_right {
            get {
                object obj = ResourceManager.GetObject("blue_right", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_rightlink {
            get {
                object obj = ResourceManager.GetObject("blue_rightlink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_shengji {
            get {
                object obj = ResourceManager.GetObject("blue_shengji", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_shengjihongdian {
            get {
                object obj = ResourceManager.GetObject("blue_shengjihongdian", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_shezhi {
            get {
                object obj = ResourceManager.GetObject("blue_shezhi", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_sure {
            get {
                object obj = ResourceManager.GetObject("blue_sure", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_tanchubg {
            get {
                object obj = ResourceManager.GetObject("blue_tanchubg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_tanchubg1 {
            get {
                object obj = ResourceManager.GetObject("blue_tanchubg1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_tanchubg2 {
            get {
                object obj = ResourceManager.GetObject("blue_tanchubg2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_time {
            get {
                object obj = ResourceManager.GetObject("blue_time", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_tu {
            get {
                object obj = ResourceManager.GetObject("blue_tu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_up {
            get {
                object obj = ResourceManager.GetObject("blue_up", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_xinfen {
            get {
                object obj = ResourceManager.GetObject("blue_xinfen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap blue_xinfen1 {
            get {
                object obj = ResourceManager.GetObject("blue_xinfen1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap blue_yhqh {
            get {
                object obj = ResourceManager.GetObject("blue_yhqh", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_yingyong {
            get {
                object obj = ResourceManager.GetObject("blue_yingyong", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_yingyonglink {
            get {
                object obj = ResourceManager.GetObject("blue_yingyonglink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_yiwen {
            get {
                object obj = ResourceManager.GetObject("blue_yiwen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap blue_zhuzhuang {
            get {
                object obj = ResourceManager.GetObject("blue_zhuzhuang", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap green_annui {
            get {
                object obj = ResourceManager.GetObject("green_annui", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_annuilink {
            get {
                object obj = ResourceManager.GetObject("green_annuilink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_bangben {
            get {
                object obj = ResourceManager.GetObject("green_bangben", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_bbg {
            get {
                object obj = ResourceManager.GetObject("green_bbg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_bg {
            get {
                object obj = ResourceManager.GetObject("green_bg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_bg002 {
            get {
                object obj = ResourceManager.GetObject("green_bg002", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_bt {
            get {
                object obj = ResourceManager.GetObject("green_bt", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_cancel {
            get {
                object obj = ResourceManager.GetObject("green_cancel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_closebg {
            get {
                object obj = ResourceManager.GetObject("green_closebg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_closed {
            get {
                object obj = ResourceManager.GetObject("green_closed", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_denglu {
            get {
                object obj = ResourceManager.GetObject("green_denglu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_denglulink {
            get {
                object obj = ResourceManager.GetObject("green_denglulink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_dianjiabg {
            get {
                object obj = ResourceManager.GetObject("green_dianjiabg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_dwon {
            get {
                object obj = ResourceManager.GetObject("green_dwon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_dzbg {
            get {
                object obj = ResourceManager.GetObject("green_dzbg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_esc {
            get {
                object obj = ResourceManager.GetObject("green_esc", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_esclink {
            get {
                object obj = ResourceManager.GetObject("green_esclink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_gaihuangse {
            get {
                object obj = ResourceManager.GetObject("green_gaihuangse", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_guzhang {
            get {
                object obj = ResourceManager.GetObject("green_guzhang", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_guzhangimg {
            get {
                object obj = ResourceManager.GetObject("green_guzhangimg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_guzhangliebiao {
            get {
                object obj = ResourceManager.GetObject("green_guzhangliebiao", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_lb {
            get {
                object obj = ResourceManager.GetObject("green_lb", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_left {
            get {
                object obj = ResourceManager.GetObject("green_left", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_left_1 {
            get {
                object obj = ResourceManager.GetObject("green_left_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_left_1link {
            get {
                object obj = ResourceManager.GetObject("green_left_1link", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_left_2 {
            get {
                object obj = ResourceManager.GetObject("green_left_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_left_2link {
            get {
                object obj = ResourceManager.GetObject("green_left_2link", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_left_3 {
            get {
                object obj = ResourceManager.GetObject("green_left_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_left_3link {
            get {
                object obj = ResourceManager.GetObject("green_left_3link", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_leftlink {
            get {
                object obj = ResourceManager.GetObject("green_leftlink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_menubg {
            get {
                object obj = ResourceManager.GetObject("green_menubg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_navbg {
            get {
                object obj = ResourceManager.GetObject("green_navbg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_pifu {
            get {
                object obj = ResourceManager.GetObject("green_pifu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_right {
            get {
                object obj = ResourceManager.GetObject("green_right", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_rightlink {
            get {
                object obj = ResourceManager.GetObject("green_rightlink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_shengji {
            get {
                object obj = ResourceManager.GetObject("green_shengji", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_shengjihongdian {
            get {
                object obj = ResourceManager.GetObject("green_shengjihongdian", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_shezhi {
            get {
                object obj = ResourceManager.GetObject("green_shezhi", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_sure {
            get {
                object obj = ResourceManager.GetObject("green_sure", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_tanchubg {
            get {
                object obj = ResourceManager.GetObject("green_tanchubg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_tanchubg1 {
            get {
                object obj = ResourceManager.GetObject("green_tanchubg1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_tanchubg2 {
            get {
                object obj = ResourceManager.GetObject("green_tanchubg2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_time {
            get {
                object obj = ResourceManager.GetObject("green_time", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_tu {
            get {
                object obj = ResourceManager.GetObject("green_tu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_up {
            get {
                object obj = ResourceManager.GetObject("green_up", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_xinfen {
            get {
                object obj = ResourceManager.GetObject("green_xinfen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_xinfen1 {
            get {
                object obj = ResourceManager.GetObject("green_xinfen1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_yhqh {
            get {
                object obj = ResourceManager.GetObject("green_yhqh", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_yingyong {
            get {
                object obj = ResourceManager.GetObject("green_yingyong", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_yingyonglink {
            get {
                object obj = ResourceManager.GetObject("green_yingyonglink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_yiwen {
            get {
                object obj = ResourceManager.GetObject("green_yiwen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap green_zhuzhuang {
            get {
                object obj = ResourceManager.GetObject("green_zhuzhuang", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 中到大雨 {
            get {
                object obj = ResourceManager.GetObject("中到大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 中到大雨转中雨 {
            get {
                object obj = ResourceManager.GetObject("中到大雨转中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 中到大雨转大到暴雨 {
            get {
                object obj = ResourceManager.GetObject("中到大雨转大到暴雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 中到大雨转小雨 {
            get {
                object obj = ResourceManager.GetObject("中到大雨转小雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 中到大雨转暴雨 {
            get {
                object obj = ResourceManager.GetObject("中到大雨转暴雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 中到大雨转雷阵雨 {
            get {
                object obj = ResourceManager.GetObject("中到大雨转雷阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 中雨 {
            get {
                object obj = ResourceManager.GetObject("中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 中雨转多云 {
            get {
                object obj = ResourceManager.GetObject("中雨转多云", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 中雨转大到暴雨 {
            get {
                object obj = ResourceManager.GetObject("中雨转大到暴雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 中雨转大雨 {
            get {
                object obj = ResourceManager.GetObject("中雨转大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 中雨转小雨 {
            get {
                object obj = ResourceManager.GetObject("中雨转小雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 中雨转暴雨 {
            get {
                object obj = ResourceManager.GetObject("中雨转暴雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 中雨转暴雨到大暴雨 {
            get {
                object obj = ResourceManager.GetObject("中雨转暴雨到大暴雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 中雨转阴 {
            get {
                object obj = ResourceManager.GetObject("中雨转阴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 中雨转阵雨 {
            get {
                object obj = ResourceManager.GetObject("中雨转阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 中雨转雷阵雨 {
            get {
                object obj = ResourceManager.GetObject("中雨转雷阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 多云 {
            get {
                object obj = ResourceManager.GetObject("多云", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 多云转中到大雨 {
            get {
                object obj = ResourceManager.GetObject("多云转中到大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 多云转中雨 {
            get {
                object obj = ResourceManager.GetObject("多云转中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 多云转大雨 {
            get {
                object obj = ResourceManager.GetObject("多云转大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 多云转小到中雨 {
            get {
                object obj = ResourceManager.GetObject("多云转小到中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 多云转小雨 {
            get {
                object obj = ResourceManager.GetObject("多云转小雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 多云转晴 {
            get {
                object obj = ResourceManager.GetObject("多云转晴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 多云转特大暴雨 {
            get {
                object obj = ResourceManager.GetObject("多云转特大暴雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 多云转阴 {
            get {
                object obj = ResourceManager.GetObject("多云转阴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 多云转阵雨 {
            get {
                object obj = ResourceManager.GetObject("多云转阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 多云转雷阵雨 {
            get {
                object obj = ResourceManager.GetObject("多云转雷阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 大到暴雨 {
            get {
                object obj = ResourceManager.GetObject("大到暴雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 大到暴雨转中雨 {
            get {
                object obj = ResourceManager.GetObject("大到暴雨转中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 大到暴雨转多云 {
            get {
                object obj = ResourceManager.GetObject("大到暴雨转多云", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 大到暴雨转阵雨 {
            get {
                object obj = ResourceManager.GetObject("大到暴雨转阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 大暴雨 {
            get {
                object obj = ResourceManager.GetObject("大暴雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 大雨 {
            get {
                object obj = ResourceManager.GetObject("大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 大雨转中到大雨 {
            get {
                object obj = ResourceManager.GetObject("大雨转中到大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 大雨转中雨 {
            get {
                object obj = ResourceManager.GetObject("大雨转中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 大雨转多云 {
            get {
                object obj = ResourceManager.GetObject("大雨转多云", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 大雨转暴雨 {
            get {
                object obj = ResourceManager.GetObject("大雨转暴雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 大雨转阵雨 {
            get {
                object obj = ResourceManager.GetObject("大雨转阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 大雨转雷阵雨 {
            get {
                object obj = ResourceManager.GetObject("大雨转雷阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 小到中雨 {
            get {
                object obj = ResourceManager.GetObject("小到中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 小到中雨转中雨 {
            get {
                object obj = ResourceManager.GetObject("小到中雨转中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 小到中雨转多云 {
            get {
                object obj = ResourceManager.GetObject("小到中雨转多云", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 小到中雨转小雨 {
            get {
                object obj = ResourceManager.GetObject("小到中雨转小雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 小到中雨转阵雨 {
            get {
                object obj = ResourceManager.GetObject("小到中雨转阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 小到中雨转雷阵雨 {
            get {
                object obj = ResourceManager.GetObject("小到中雨转雷阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 小雨 {
            get {
                object obj = ResourceManager.GetObject("小雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 小雨转中雨 {
            get {
                object obj = ResourceManager.GetObject("小雨转中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 小雨转多云 {
            get {
                object obj = ResourceManager.GetObject("小雨转多云", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 小雨转大雨 {
            get {
                object obj = ResourceManager.GetObject("小雨转大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 小雨转阴 {
            get {
                object obj = ResourceManager.GetObject("小雨转阴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 小雨转阵雨 {
            get {
                object obj = ResourceManager.GetObject("小雨转阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 小雨转雷阵雨 {
            get {
                object obj = ResourceManager.GetObject("小雨转雷阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 晴 {
            get {
                object obj = ResourceManager.GetObject("晴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 晴转多云 {
            get {
                object obj = ResourceManager.GetObject("晴转多云", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 晴转大雨 {
            get {
                object obj = ResourceManager.GetObject("晴转大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 晴转小雨 {
            get {
                object obj = ResourceManager.GetObject("晴转小雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 晴转阴 {
            get {
                object obj = ResourceManager.GetObject("晴转阴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 晴转阵雨 {
            get {
                object obj = ResourceManager.GetObject("晴转阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 晴转雷阵雨 {
            get {
                object obj = ResourceManager.GetObject("晴转雷阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 暴雨 {
            get {
                object obj = ResourceManager.GetObject("暴雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 暴雨转中到大雨 {
            get {
                object obj = ResourceManager.GetObject("暴雨转中到大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 暴雨转中雨 {
            get {
                object obj = ResourceManager.GetObject("暴雨转中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 暴雨转小雨 {
            get {
                object obj = ResourceManager.GetObject("暴雨转小雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阴 {
            get {
                object obj = ResourceManager.GetObject("阴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阴转中雨 {
            get {
                object obj = ResourceManager.GetObject("阴转中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阴转多云 {
            get {
                object obj = ResourceManager.GetObject("阴转多云", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阴转晴 {
            get {
                object obj = ResourceManager.GetObject("阴转晴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阴转阵雨 {
            get {
                object obj = ResourceManager.GetObject("阴转阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阴转雷阵雨 {
            get {
                object obj = ResourceManager.GetObject("阴转雷阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 阵雨 {
            get {
                object obj = ResourceManager.GetObject("阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 阵雨转中雨 {
            get {
                object obj = ResourceManager.GetObject("阵雨转中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阵雨转多云 {
            get {
                object obj = ResourceManager.GetObject("阵雨转多云", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阵雨转大到暴雨 {
            get {
                object obj = ResourceManager.GetObject("阵雨转大到暴雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阵雨转大雨 {
            get {
                object obj = ResourceManager.GetObject("阵雨转大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阵雨转小到中雨 {
            get {
                object obj = ResourceManager.GetObject("阵雨转小到中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阵雨转小雨 {
            get {
                object obj = ResourceManager.GetObject("阵雨转小雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阵雨转晴 {
            get {
                object obj = ResourceManager.GetObject("阵雨转晴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阵雨转阴 {
            get {
                object obj = ResourceManager.GetObject("阵雨转阴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 阵雨转雷阵雨 {
            get {
                object obj = ResourceManager.GetObject("阵雨转雷阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 雨夹雪 {
            get {
                object obj = ResourceManager.GetObject("雨夹雪", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap 雷阵雨 {
            get {
                object obj = ResourceManager.GetObject("雷阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 雷阵雨转中到大雨 {
            get {
                object obj = ResourceManager.GetObject("雷阵雨转中到大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 雷阵雨转中雨 {
            get {
                object obj = ResourceManager.GetObject("雷阵雨转中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 雷阵雨转多云 {
            get {
                object obj = ResourceManager.GetObject("雷阵雨转多云", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 雷阵雨转大雨 {
            get {
                object obj = ResourceManager.GetObject("雷阵雨转大雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 雷阵雨转小到中雨 {
            get {
                object obj = ResourceManager.GetObject("雷阵雨转小到中雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 雷阵雨转小雨 {
            get {
                object obj = ResourceManager.GetObject("雷阵雨转小雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 雷阵雨转晴 {
            get {
                object obj = ResourceManager.GetObject("雷阵雨转晴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 雷阵雨转阴 {
            get {
                object obj = ResourceManager.GetObject("雷阵雨转阴", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap 雷阵雨转阵雨 {
            get {
                object obj = ResourceManager.GetObject("雷阵雨转阵雨", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
