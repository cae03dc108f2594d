/*
 * Contract for a pooled list item holding a data value, a moveable module and a linked flag.
 */
using org.ElvoMex.Tools.Interfaces;
using org.ElvoMex.UI;

namespace org.ElvoMex.Tools.Lists
{
    public interface IPoolableLinkedItem<T> : IPoolableItem<T>
    {
        T Data { get; set; }

        bool EqualsItem(T data);

        IMoveableModule Moveable { get; set; }

        bool Linked { get; set; }
    }
}
