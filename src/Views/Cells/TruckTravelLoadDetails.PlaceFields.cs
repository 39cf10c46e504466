/*
 * Builds a vertical form of text entries and check boxes, each two-way bound by property path, so
 * edits flow back into whatever object is the binding context. No source is set on any binding, so
 * each one resolves against the context the views inherit, which must expose an InfoViaje object
 * with OrigenViaje and DestinoViaje members.
 */
using IxlaRex.ViewModels;

namespace IxlaRex.Views.Cells;

public partial class TruckTravelLoadDetails : ContentView
{
    /// <summary>
    /// Controls appear top to bottom in the order they are added.
    /// </summary>
    private static View BuildLoadPlacesSection()
    {
        var layout = new VerticalStackLayout();

        layout.Add(BuildTextField("InfoViaje.DestinoViaje.Horario"));
        // nameof keeps this path in step with the view model property at compile time, while the
        // string paths are only checked at run time.
        layout.Add(BuildCheckField(nameof(TruckInfoTravelVM.MostrarPrimerMovRotacion)));

        layout.Add(BuildTextField("InfoViaje.OrigenViaje.Persona"));
        layout.Add(BuildTextField("InfoViaje.OrigenViaje.Direccion"));
        layout.Add(BuildTextField("InfoViaje.OrigenViaje.CodPos"));
        layout.Add(BuildTextField("InfoViaje.OrigenViaje.Provincia"));
        layout.Add(BuildTextField("InfoViaje.OrigenViaje.Pais"));
        layout.Add(BuildTextField("InfoViaje.OrigenViaje.Telefono"));
        layout.Add(BuildTextField("InfoViaje.OrigenViaje.Telefono"));
        layout.Add(BuildTextField("InfoViaje.OrigenViaje.Horario"));
        layout.Add(BuildTextField("InfoViaje.OrigenViaje.Horario"));

        layout.Add(BuildCheckField("InfoViaje.DescargaEnPuntoIntermedio"));

        layout.Add(BuildTextField("InfoViaje.DestinoViaje.Persona"));
        layout.Add(BuildTextField("InfoViaje.DestinoViaje.Direccion"));
        layout.Add(BuildTextField("InfoViaje.DestinoViaje.CodPos"));
        layout.Add(BuildTextField("InfoViaje.DestinoViaje.Provincia"));
        layout.Add(BuildTextField("InfoViaje.DestinoViaje.Pais"));
        layout.Add(BuildTextField("InfoViaje.DestinoViaje.Telefono"));
        layout.Add(BuildTextField("InfoViaje.DestinoViaje.Telefono"));

        return layout;
    }

    private static Entry BuildTextField(string path)
    {
        var entry = new Entry();
        // TwoWay writes typed text back to the source property as well as displaying its current
        // value.
        entry.SetBinding(Entry.TextProperty, new Binding(path, BindingMode.TwoWay));
        return entry;
    }

    private static CheckBox BuildCheckField(string path)
    {
        var checkBox = new CheckBox();
        // The checked state is written back to the source in the same way as the entry text.
        checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding(path, BindingMode.TwoWay));
        return checkBox;
    }
}
