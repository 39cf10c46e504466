/*
 * Abstracts Shell navigation so view models can navigate by route, optionally with parameters.
 */
namespace IxlaRex.Navigation;

public interface INavigationService
{
    Task GoToAsync(ShellNavigationState state);

    Task GoToAsync(ShellNavigationState state, bool animate, IDictionary<string, object> parameters);
}
