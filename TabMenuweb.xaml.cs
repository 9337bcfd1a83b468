/*
 * A tabbed page whose tabs all come from its compiled XAML. The constructor only builds that
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ConnectBRILEVEX
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabMenuweb : TabbedPage
    {
        public TabMenuweb()
        {
            InitializeComponent();
        }
    }
}
