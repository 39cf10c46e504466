/*
 * Code-behind for a list view that keeps a master checkbox and per-car checkboxes in step with the
 * bound view model's cars. Checking a car stamps a completion time and unchecking clears it. Any
 * edit reveals a save button, which runs the view model's save command and then hides itself. A
 * shared flag stops each checkbox handler from reacting to changes the other one makes.
 */
using IxlaRex.ViewModels;

namespace IxlaRex.Views.Cells;

public partial class TruckTravelCarsList : ContentView
{
    /// <summary>
    /// True only while checkboxes are being set from code, so both CheckedChanged handlers return
    /// at once instead of re-entering.
    /// </summary>
    private bool isUpdatingCheckBoxes = false;

    public TruckTravelCarsList()
    {
        InitializeComponent();
    }
    
    private void CbRealizadoTodos_CheckedChanged(object sender, CheckedChangedEventArgs e)
    {
        if (isUpdatingCheckBoxes) return;

        if (BindingContext is TruckInfoTravelVM viewModel)
        {
            bool anyChanged = false;

            if (sender is CheckBox cb)
            {
                // Set flag to avoid recursive call when individual checkboxes are updated
                isUpdatingCheckBoxes = true;

                // Check/uncheck all coches based on master checkbox state
                foreach (var coche in viewModel.Coches)
                {
                    // Only cars whose state differs are changed, so matching cars keep their
                    // timestamp, and the save button stays hidden if nothing differed.
                    if (coche.Realizado != cb.IsChecked)
                    {
                        anyChanged = true;
                        coche.Realizado = cb.IsChecked;
                        // Stamped as day/month/year with 24-hour time.
                        coche.FechaRealizado = cb.IsChecked ? DateTime.Now.ToString("dd/MM/yyyy HH:mm") : null;
                    }
                }

                // Reset flag
                isUpdatingCheckBoxes = false;
            }

            // Show save button when any coche changed
            if (anyChanged)
                BtnGuardar.IsVisible = true;
        }
    }

    private void BtnGuardar_Clicked(object sender, EventArgs e)
    {
        if (BindingContext is TruckInfoTravelVM viewModel)
        {
            viewModel.GuardarInfoViajeCommand.Execute(null);
            BtnGuardar.IsVisible = false;
        }
    }

    private void CheckBoxCoche_CheckedChanged(object sender, CheckedChangedEventArgs e)
    {
        if (isUpdatingCheckBoxes) return;
       
        // Changes raised while the view model is loading are ignored, so filling the list does not
        // show the save button.
        if (BindingContext is TruckInfoTravelVM viewModel && !viewModel.IsLoading)
        {
            if (viewModel.InfoViaje != null)
            {
                BtnGuardar.IsVisible = true;

                if(sender is CheckBox cb)
                {
                    // The checkbox's ClassId is matched to a car's Chasis, and with no match the
                    // timestamp is left unchanged.
                    var coche = viewModel.Coches.FirstOrDefault(c => c.Chasis == cb.ClassId);
                    if (coche != null)
                        coche.FechaRealizado = e.Value ? DateTime.Now.ToString("dd/MM/yyyy HH:mm") : null;
                }

                // Update IsChecked of the master checkbox
                isUpdatingCheckBoxes = true;

                cbRealizadoTodos.CheckedChanged -= CbRealizadoTodos_CheckedChanged;
                // The master is checked only when every car is Realizado, so unchecking one of
                // three cars clears it. The handler is detached around this assignment so the
                // change does not spread back to the cars.
                cbRealizadoTodos.IsChecked = viewModel.Coches.All(c => c.Realizado);
                cbRealizadoTodos.CheckedChanged += CbRealizadoTodos_CheckedChanged;
                isUpdatingCheckBoxes = false;
            }
        }
    }

    private void SwipeGestureRecognizer_Swiped(object sender, SwipedEventArgs e)
    {
        // The swipe direction is forwarded only when the binding context is the expected view
        // model; otherwise nothing happens.
        var viewModel = BindingContext as TruckInfoTravelVM;
        if(viewModel != null)
            viewModel.OnSwiperContainer(e.Direction);
    }
}
