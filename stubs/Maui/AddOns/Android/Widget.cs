// Stand-in for Android.Widget.TextView (the platform view that EntryHandler mappings cast to) and Android.Text.InputTypes.
namespace Android.Text
{
    [Flags]
    public enum InputTypes { ClassPhone = 3 }
}

namespace Android.Widget
{
    public class TextView
    {
        public Android.Text.InputTypes InputType { get; set; }
    }
}
