#pragma warning disable 1591

namespace PeakStoreRemoteApp.Droid
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource : global::_Microsoft.Android.Resource.Designer.ResourceConstant
    {
        public Resource()
        {
        }
    }
}
#pragma warning restore 1591
