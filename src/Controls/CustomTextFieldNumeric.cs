/*
 * Subclasses the UraniumUI Material TextField without adding any behaviour of its own.
 */
namespace IxlaRex.Controls
{
    public class CustomTextFieldNumeric : UraniumUI.Material.Controls.TextField
    {
        public CustomTextFieldNumeric() : base()
        {

        }

    }
}
