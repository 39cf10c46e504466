/*
 * Turns a SearchBar into live search: each text change runs its SearchCommand with the new text,
 * and detaching removes the handler.
 */
#nullable disable
namespace IxlaRex.Views.Behaviors;

public class SearchBarTextChangedBehavior : Behavior<SearchBar>
{
    protected override void OnAttachedTo(SearchBar bindable)
    {
        base.OnAttachedTo(bindable);
        bindable.TextChanged += SearchBar_TextChanged;
    }

    protected override void OnDetachingFrom(SearchBar bindable)
    {
        base.OnDetachingFrom(bindable);
        bindable.TextChanged -= SearchBar_TextChanged;
    }

    private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
    {
        SearchBar searchBar = (SearchBar)sender;
        // When no command is bound, the null-conditional call skips execution.
        searchBar.SearchCommand?.Execute(e.NewTextValue);
    }
}
