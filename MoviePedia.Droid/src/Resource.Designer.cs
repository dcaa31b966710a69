#pragma warning disable 1591

namespace MoviePedia.Droid {
    
    
    /// <summary>
    ///  Auto-generated class containing resources.
    /// IMPORTANT: This file is auto generated, DO NOT MODIFY.
    ///            Changes may cause incorrect behavior and will be lost when recompiled.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.0.93")]
    public partial class Resource
    {
        
        static Resource()
        {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
    }
}
#pragma warning restore 1591
