/*
 * Forwards every navigation request to the current Shell so callers depend on an interface rather
 * than on Shell.Current. Each overload maps one-to-one onto a Shell.GoToAsync overload and returns
 * its task unchanged.
 */
using System.Collections.Generic;

namespace IxlaRex.Navigation;

public class NavigationService : INavigationService
{
    public Task GoToAsync(ShellNavigationState state) => Shell.Current.GoToAsync(state);

    public Task GoToAsync(ShellNavigationState state, bool animate) => Shell.Current.GoToAsync(state, animate);

    public Task GoToAsync(ShellNavigationState state, IDictionary<string, object> parameters) =>
        Shell.Current.GoToAsync(state, parameters);

    public Task GoToAsync(ShellNavigationState state, bool animate, IDictionary<string, object> parameters) =>
        Shell.Current.GoToAsync(state, animate, parameters);

    public Task GoToAsync(ShellNavigationState state, ShellNavigationQueryParameters shellNavigationQueryParameters) =>
        Shell.Current.GoToAsync(state, shellNavigationQueryParameters);

    public Task GoToAsync(ShellNavigationState state, bool animate,
        ShellNavigationQueryParameters shellNavigationQueryParameters) =>
        Shell.Current.GoToAsync(state, animate, shellNavigationQueryParameters);

    /// <summary>
    /// The ".." route pops one level from the Shell navigation stack. Like every member here, it
    /// reads Shell.Current at call time, so a Shell must already be set.
    /// </summary>
    public Task GoBackAsync() => Shell.Current.GoToAsync("..");
}
