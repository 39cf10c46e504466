namespace IxlaRex.Models;

/// <summary>
/// Agrupación de elementos bajo una clave (cabecera del grupo).
/// </summary>
public class Group<TKey, T> : List<T>
{
    public TKey Title { get; }

    public Group(TKey title, IEnumerable<T> items) : base(items)
    {
        Title = title;
    }
}
