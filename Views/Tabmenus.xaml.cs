/*
 * Code-behind for a Xamarin.Forms tabbed page whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ConnectBRILEVEX.Views {
    
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Tabmenus : TabbedPage {
        public Tabmenus() {
            // Loads the page's XAML-declared content.
            this.InitializeComponent();
        }
    }
}
