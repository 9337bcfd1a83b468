namespace ConnectBRILEVEX.Views {
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class Tabmenus : global::Xamarin.Forms.TabbedPage {
        public Tabmenus() {
            // Builds the four tabs declared in the XAML, in that order.
            this.InitializeComponent();
        }
    }
}
