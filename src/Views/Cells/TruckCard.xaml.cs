using IxlaRex.Helpers.Converters;
using WsGestflota;

namespace IxlaRex.Views.Cells;

public partial class TruckCard : ContentView
{
    public TruckCard() => InitializeComponent();

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged(); // Llama al método base

        // Accede al usuario actual y al item de tipo Camion
        var appInstance = Application.Current as App;
        // If the context is not a Camion, nothing is assigned and the label keeps its previous
        // text.
        var item = BindingContext as Camion;

        if (item != null)
        {
            // Verificar si el usuario actual es un camionero
            if (int.TryParse(appInstance.UsuarioActual.CodUsuario, out int idChofer))
            {
                // Filtrar solo los datos del chofer logeado
                var choferLogueado = item.Choferes.Where(c => c.Id == idChofer).FirstOrDefault();
                // When the numeric user code matches no driver on this truck, every driver's name
                // is listed instead of leaving the label empty.
                lblChoferes.Text = choferLogueado != null ? choferLogueado.Descripcio : string.Join(", ", item.Choferes.Select(c => c.Descripcio));
            }
            else
            {
                // Si no es un camionero, hacemos el mapeo completo (por ejemplo empresa)
                lblChoferes.Text = string.Join(",", item.Choferes.Select(c => c.Descripcio));
            }

        }
    }

}
