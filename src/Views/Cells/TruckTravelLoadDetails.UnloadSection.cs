/*
 * Builds the unload part of a truck-travel cell in code and appends it below the content that
 * InitializeComponent loads. Every binding has no source of its own, so the paths resolve against
 * the BindingContext inherited by this view. Visibility bindings show or hide parts according to
 * view-model flags and empty strings.
 */
using CommunityToolkit.Maui.Converters;
using IxlaRex.ViewModels;

namespace IxlaRex.Views.Cells;

public partial class TruckTravelLoadDetails : ContentView
{
    public TruckTravelLoadDetails()
    {
        InitializeComponent();

        // If the loaded root is not a Layout, for example a single view or null, the unload
        // section is not added at all.
        if (Content is Layout layout)
            layout.Add(CreateUnloadDetails());
    }

    private static View CreateUnloadDetails()
    {
        var intermediateStop = new VerticalStackLayout
        {
            Children =
            {
                CreateLabel("InfoViaje.DestinoOS.Persona"),
                CreateLabel("InfoViaje.DestinoOS.Direccion"),
                CreateLabel("InfoViaje.DestinoOS.CodPos"),
                CreateLabel("InfoViaje.DestinoOS.Provincia"),
                CreateLabel("InfoViaje.DestinoOS.Pais"),
                CreateOptionalLabel("InfoViaje.DestinoOS.Telefono"),
                CreateOptionalLabel("InfoViaje.DestinoOS.Horario")
            }
        };
        // The whole intermediate-stop block shows only while DescargaEnPuntoIntermedio is true.
        intermediateStop.SetBinding(VisualElement.IsVisibleProperty, "InfoViaje.DescargaEnPuntoIntermedio");

        var loadHeight = CreateLabel("InfoViaje.AlturaMax");
        loadHeight.SetBinding(VisualElement.IsVisibleProperty, nameof(TruckInfoTravelVM.MostrarCampoAlturaCarga));

        var markDoneButton = new Button();
        // The button and doneAt bind to the same flag in opposite ways, so one of them shows at a
        // time: Realizado false shows the button and true shows the timestamp.
        markDoneButton.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("InfoViaje.Realizado", converter: new InvertedBoolConverter()));
        markDoneButton.SetBinding(Button.CommandProperty, nameof(TruckInfoTravelVM.MarcarViajeRealizadoCommand));

        var doneAt = CreateLabel("InfoViaje.FechaHoraRealizado");
        doneAt.SetBinding(VisualElement.IsVisibleProperty, "InfoViaje.Realizado");

        return new VerticalStackLayout
        {
            Children =
            {
                CreateOptionalLabel("InfoViaje.DestinoViaje.Horario"),
                intermediateStop,
                loadHeight,
                markDoneButton,
                doneAt
            }
        };
    }

    private static Label CreateLabel(string path)
    {
        var label = new Label();
        label.SetBinding(Label.TextProperty, path);
        return label;
    }

    /// <summary>
    /// Text and visibility share one path, so a null or "" value hides the label instead of leaving
    /// a blank line, and it reappears when the value is filled.
    /// </summary>
    private static Label CreateOptionalLabel(string path)
    {
        var label = CreateLabel(path);
        label.SetBinding(VisualElement.IsVisibleProperty,
            new Binding(path, converter: new IsStringNotNullOrEmptyConverter()));
        return label;
    }
}
