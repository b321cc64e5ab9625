namespace Toolbox.Properties {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Resources {

        private static System.Resources.ResourceManager _resourceManager;
        
        private static System.Globalization.CultureInfo _resourceCulture;

        private Resources() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resourceManager, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Toolbox.Properties.Resources", typeof(Resources).Assembly);
                    _resourceManager = temp;
                }
                return _resourceManager;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }

        public static string BasicFontDialogChkStrike {
            get {
                return ResourceManager.GetString("BasicFontDialogChkStrike", _resourceCulture);
            }
        }
        
        public static string BasicFontDialogChkUnderline {
            get {
                return ResourceManager.GetString("BasicFontDialogChkUnderline", _resourceCulture);
            }
        }

        public static string BasicFontDialogLbiBold {
            get {
                return ResourceManager.GetString("BasicFontDialogLbiBold", _resourceCulture);
            }
        }
        
        public static string BasicFontDialogLbiBoldItalic {
            get {
                return ResourceManager.GetString("BasicFontDialogLbiBoldItalic", _resourceCulture);
            }
        }
        
        public static string BasicFontDialogLbiItalic {
            get {
                return ResourceManager.GetString("BasicFontDialogLbiItalic", _resourceCulture);
            }
        }
        
        public static string BasicFontDialogLbiRegular {
            get {
                return ResourceManager.GetString("BasicFontDialogLbiRegular", _resourceCulture);
            }
        }
        
        public static string BasicFontDialogLblFontColor {
            get {
                return ResourceManager.GetString("BasicFontDialogLblFontColor", _resourceCulture);
            }
        }
        
        public static string BasicFontDialogLblFontDecorations {
            get {
                return ResourceManager.GetString("BasicFontDialogLblFontDecorations", _resourceCulture);
            }
        }
        
        public static string BasicFontDialogLblFontFamily {
            get {
                return ResourceManager.GetString("BasicFontDialogLblFontFamily", _resourceCulture);
            }
        }
        
        public static string BasicFontDialogLblFontSample {
            get {
                return ResourceManager.GetString("BasicFontDialogLblFontSample", _resourceCulture);
            }
        }
        
        public static string BasicFontDialogLblFontSize {
            get {
                return ResourceManager.GetString("BasicFontDialogLblFontSize", _resourceCulture);
            }
        }
        
        public static string BasicFontDialogLblFontStyle {
            get {
                return ResourceManager.GetString("BasicFontDialogLblFontStyle", _resourceCulture);
            }
        }
        
        public static string BasicFontDialogSampleText {
            get {
                return ResourceManager.GetString("BasicFontDialogSampleText", _resourceCulture);
            }
        }

        public static string BasicFontDialogTitle {
            get {
                return ResourceManager.GetString("BasicFontDialogTitle", _resourceCulture);
            }
        }

        public static string ColorPickerDialogBlueComponent {
            get {
                return ResourceManager.GetString("ColorPickerDialogBlueComponent", _resourceCulture);
            }
        }
        
        public static string ColorPickerDialogColorComponents {
            get {
                return ResourceManager.GetString("ColorPickerDialogColorComponents", _resourceCulture);
            }
        }
        
        public static string ColorPickerDialogGreenComponent {
            get {
                return ResourceManager.GetString("ColorPickerDialogGreenComponent", _resourceCulture);
            }
        }
        
        public static string ColorPickerDialogHexNotation {
            get {
                return ResourceManager.GetString("ColorPickerDialogHexNotation", _resourceCulture);
            }
        }
        
        public static string ColorPickerDialogRedComponent {
            get {
                return ResourceManager.GetString("ColorPickerDialogRedComponent", _resourceCulture);
            }
        }

        public static string ColorPickerDialogTitle {
            get {
                return ResourceManager.GetString("ColorPickerDialogTitle", _resourceCulture);
            }
        }

        public static string ColorPickerSelectedColor {
            get {
                return ResourceManager.GetString("ColorPickerSelectedColor", _resourceCulture);
            }
        }

        public static string GeneralBtnCancel {
            get {
                return ResourceManager.GetString("GeneralBtnCancel", _resourceCulture);
            }
        }

        public static string GeneralBtnOK {
            get {
                return ResourceManager.GetString("GeneralBtnOK", _resourceCulture);
            }
        }
        
        public static string MagicMomentExcludeButtonLabel {
            get {
                return ResourceManager.GetString("MagicMomentExcludeButtonLabel", _resourceCulture);
            }
        }

        public static string MagicMomentIncludeButtonLabel {
            get {
                return ResourceManager.GetString("MagicMomentIncludeButtonLabel", _resourceCulture);
            }
        }
        
        public static string MagicMomentNextFrameTooltip {
            get {
                return ResourceManager.GetString("MagicMomentNextFrameTooltip", _resourceCulture);
            }
        }
        
        public static string MagicMomentNextShotTooltip {
            get {
                return ResourceManager.GetString("MagicMomentNextShotTooltip", _resourceCulture);
            }
        }
        
        public static string MagicMomentPrevFrameTooltip {
            get {
                return ResourceManager.GetString("MagicMomentPrevFrameTooltip", _resourceCulture);
            }
        }
        
        public static string MagicMomentPrevShotTooltip {
            get {
                return ResourceManager.GetString("MagicMomentPrevShotTooltip", _resourceCulture);
            }
        }

        public static string MagicMomentUnmarkButtonLabel {
            get {
                return ResourceManager.GetString("MagicMomentUnmarkButtonLabel", _resourceCulture);
            }
        }
        
        public static string MagicSpotChangeDirection {
            get {
                return ResourceManager.GetString("MagicSpotChangeDirection", _resourceCulture);
            }
        }

        public static string MessageWinNoButtonContent {
            get {
                return ResourceManager.GetString("MessageWinNoButtonContent", _resourceCulture);
            }
        }
        
        public static string MessageWinYesButtonContent {
            get {
                return ResourceManager.GetString("MessageWinYesButtonContent", _resourceCulture);
            }
        }

        public static string MagicMomentExcludeTooltip {
            get {
                return ResourceManager.GetString("MagicMomentExcludeTooltip", _resourceCulture);
            }
        }
        
        public static string MagicMomentIncludeTooltip {
            get {
                return ResourceManager.GetString("MagicMomentIncludeTooltip", _resourceCulture);
            }
        }
        
        public static string MagicMomentUnmarkTooltip {
            get {
                return ResourceManager.GetString("MagicMomentUnmarkTooltip", _resourceCulture);
            }
        }

        public static string LoadingProgressLabel {
            get {
                return ResourceManager.GetString("LoadingProgressLabel", _resourceCulture);
            }
        }

        public static string LoadingProgressLabelFormat(object arg0) {
            return string.Format(_resourceCulture, LoadingProgressLabel, arg0);
        }

        public static string ContextMenuCut {
            get {
                return ResourceManager.GetString("ContextMenuCut", _resourceCulture);
            }
        }

        public static string ContextMenuCopy {
            get {
                return ResourceManager.GetString("ContextMenuCopy", _resourceCulture);
            }
        }

        public static string ContextMenuPaste {
            get {
                return ResourceManager.GetString("ContextMenuPaste", _resourceCulture);
            }
        }
    }
}
