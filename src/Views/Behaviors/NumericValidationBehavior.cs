/*
 * Keeps a TextField numeric with a comma decimal separator. Each text change swaps dots for
 * commas, and on losing focus the text is cleared unless it parses as a float.
 */
#nullable disable
using System;
using UraniumUI.Material.Controls;

namespace IxlaRex.Views.Behaviors;

public class NumericValidationBehavior : Behavior<TextField>
{
    protected override void OnAttachedTo(TextField bindable)
    {
        bindable.TextChanged += EntryNumeric_TextChanged;
        bindable.Unfocused += Bindable_Unfocused;
        base.OnAttachedTo(bindable);
    }

    protected override void OnDetachingFrom(TextField bindable)
    {
        bindable.TextChanged -= EntryNumeric_TextChanged;
        bindable.Unfocused -= Bindable_Unfocused;
        base.OnDetachingFrom(bindable);
    }

    private void EntryNumeric_TextChanged(object sender, TextChangedEventArgs e)
    {
        // Setting Text raises TextChanged again, and that second pass finds no dots, so the cycle
        // ends.
        if (!string.IsNullOrWhiteSpace(e.NewTextValue))
        {
            ((TextField)sender).Text = e.NewTextValue.Replace(".", ",");
        }
    }

    private void Bindable_Unfocused(object sender, FocusEventArgs e)
    {
        var textField = (TextField)sender;

        string text = textField.Text;

        text = text.Replace(".", ",");

        // Parsing follows the current culture, so whether comma input such as 3,5 is accepted
        // depends on it.
        if (!float.TryParse(text, out _))
        {
            textField.Text = "";
        }
    }
}
