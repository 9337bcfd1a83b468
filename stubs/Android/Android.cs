// Stand-in for the Android types that the app's Android head uses; Android is not on these machines.
namespace Android.Content
{
    public class Context
    {
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}
