using System.Windows;

// Control templates, such as TalmedorPicSliderBar's, are in Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
