// The resource ids that the head's code uses. An Android build generates this class from the files
// under Resources/; it is kept here by hand for the build without Android.
namespace ConnectBRILEVEX.Droid
{
    public partial class Resource
    {
        public partial class Layout
        {
            public const int Tabbar = 0x7f0b0000;
            public const int Toolbar = 0x7f0b0001;
        }
    }
}
