/*
 * Builds a vertical column of text entries for the trip's origin and destination place details,
 * each two-way bound by a dotted property path. CrearCamposLugar adds the entries in a fixed
 * sequence, and CrearCampo creates each entry with its binding.
 */
using Microsoft.Maui.Controls.Xaml;
using IxlaRex.Models;
using IxlaRex.ViewModels;

namespace IxlaRex.Views.Cells;

public partial class TruckTravelLoadDetails : ContentView
{
    //Campos de lugar enlazados a TruckInfoTravelVM
    private VerticalStackLayout CrearCamposLugar()
    {
        // The fields appear top to bottom in the order they are added below.
        var layout = new VerticalStackLayout();

        layout.Add(CrearCampo("InfoViaje.DestinoOS.Horario"));

        //Origen del viaje
        layout.Add(CrearCampo("InfoViaje.OrigenViaje.Persona"));
        // Each path resolves against the BindingContext the entry inherits from the view it is
        // placed in, not against this class.
        layout.Add(CrearCampo("InfoViaje.OrigenViaje.Direccion"));
        layout.Add(CrearCampo("InfoViaje.OrigenViaje.CodPos"));
        layout.Add(CrearCampo("InfoViaje.OrigenViaje.Provincia"));
        layout.Add(CrearCampo("InfoViaje.OrigenViaje.Pais"));
        layout.Add(CrearCampo("InfoViaje.OrigenViaje.Telefono"));
        layout.Add(CrearCampo("InfoViaje.OrigenViaje.Telefono"));
        layout.Add(CrearCampo("InfoViaje.OrigenViaje.Horario"));
        layout.Add(CrearCampo("InfoViaje.OrigenViaje.Horario"));

        //Destino del viaje
        layout.Add(CrearCampo("InfoViaje.DestinoViaje.Persona"));
        layout.Add(CrearCampo("InfoViaje.DestinoViaje.Direccion"));
        layout.Add(CrearCampo("InfoViaje.DestinoViaje.CodPos"));
        layout.Add(CrearCampo("InfoViaje.DestinoViaje.Provincia"));
        layout.Add(CrearCampo("InfoViaje.DestinoViaje.Pais"));
        layout.Add(CrearCampo("InfoViaje.DestinoViaje.Telefono"));
        layout.Add(CrearCampo("InfoViaje.DestinoViaje.Telefono"));
        layout.Add(CrearCampo("InfoViaje.DestinoViaje.Horario"));

        return layout;
    }

    /// <summary>
    /// Static because it uses no instance state; each call returns a new, independent Entry.
    /// </summary>
    private static Entry CrearCampo(string ruta)
    {
        var entry = new Entry();
        // TwoWay writes typed text back to the bound property and shows changes the source
        // reports.
        entry.SetBinding(Entry.TextProperty, new Binding(ruta, BindingMode.TwoWay));
        return entry;
    }
}
