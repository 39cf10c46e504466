/*
 * Builds the travel place section: a spinner that runs while the view model saves, then stacked
 * labels for the origin and destination fields. Each label binds to a path under the current
 * binding context. Some labels also hide themselves when their text is empty.
 */
using CommunityToolkit.Maui.Converters;
using IxlaRex.Models;
using IxlaRex.ViewModels;

namespace IxlaRex.Views.Cells;

public partial class TruckTravelLoadDetails : ContentView
{
    /// <summary>
    /// Property paths are resolved against the view's binding context, and each label appends a
    /// field name such as "Persona".
    /// </summary>
    private const string OriginPath = "InfoViaje.OrigenViaje";
    private const string DestinationPath = "InfoViaje.DestinoViaje";

    private View BuildTravelPlaceDetails()
    {
        var savingIndicator = new ActivityIndicator();
        // The same flag drives both running and visibility, so the spinner takes no space when
        // idle.
        savingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(TruckInfoTravelVM.IsSaving));
        savingIndicator.SetBinding(VisualElement.IsVisibleProperty, nameof(TruckInfoTravelVM.IsSaving));

        var places = new VerticalStackLayout();
        // All origin and destination labels hide together through this single binding.
        places.SetBinding(VisualElement.IsVisibleProperty, nameof(TruckInfoTravelVM.MostrarCargaDescargaDestinoFinal));

        AddBoundLabel(places, $"{OriginPath}.Persona", false);
        AddBoundLabel(places, $"{OriginPath}.Direccion", false);
        AddBoundLabel(places, $"{OriginPath}.CodPos", false);
        AddBoundLabel(places, $"{OriginPath}.Provincia", false);
        AddBoundLabel(places, $"{OriginPath}.Pais", false);
        AddBoundLabel(places, $"{OriginPath}.Telefono", true);
        AddBoundLabel(places, $"{OriginPath}.Horario", true);

        AddBoundLabel(places, $"{DestinationPath}.Persona", false);
        AddBoundLabel(places, $"{DestinationPath}.Direccion", false);
        AddBoundLabel(places, $"{DestinationPath}.CodPos", false);
        AddBoundLabel(places, $"{DestinationPath}.Provincia", false);
        AddBoundLabel(places, $"{DestinationPath}.Pais", false);
        AddBoundLabel(places, $"{DestinationPath}.Telefono", true);
        AddBoundLabel(places, $"{DestinationPath}.Horario", false);

        return new VerticalStackLayout
        {
            Children = { savingIndicator, places }
        };
    }

    private static void AddBoundLabel(Layout layout, string path, bool hideWhenEmpty)
    {
        var label = new Label();
        label.SetBinding(Label.TextProperty, path);
        if (hideWhenEmpty)
        {
            label.SetBinding(VisualElement.IsVisibleProperty, new Binding(path, converter: new IsStringNotNullOrEmptyConverter()));
        }
        // Labels appear in call order, so origin fields always precede destination fields.
        layout.Children.Add(label);
    }
}
