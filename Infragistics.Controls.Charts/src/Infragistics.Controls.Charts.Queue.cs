/*
 * A singly linked first-in, first-out queue of class references. Enqueue links a new Node after
 * end, and Dequeue takes the value from front and advances it. Only count decides whether the
 * queue is empty.
 */
namespace Infragistics.Controls.Charts
{
    using System;

    /// <summary>
    /// Encapsulates the Node class
    /// Node<see cref="Node" />
    /// </summary>
    internal class Node
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Node" /> class.
        /// </summary>
        /// <param name="value">The object to use for the value of the node.</param>
        /// <param name="next">The <see cref="Node" /> that will follow this node in the queue.</param>
        public Node(object value, Node next)
        {
            // Next links toward the back of the queue; the last node's Next is null.
            this.Next = next;
            this.Value = value;
        }

        /// <summary>
        /// The next <see cref="Node" /> that will follow this node in the queue.
        /// </summary>
        public Node Next;

        /// <summary>
        /// The data of the node.
        /// </summary>
        public object Value;
    }

    /// <summary>
    /// Queue<see cref="IgQueue{T}" />
    /// </summary>
    /// <typeparam name="T">Type.</typeparam>
    public class IgQueue<T> where T : class
    {
        /// <summary>
        /// Number of queued items. Enqueue and Dequeue keep it in step, and it alone decides
        /// emptiness.
        /// </summary>
        private int count;

        /// <summary>
        /// front is the next node to dequeue and end the most recently enqueued; temp holds the
        /// node being dequeued.
        /// </summary>
        private Node front,
                     end,
                     temp;

        /// <summary>
        /// Gets a value that indicates whether the <see cref="IgQueue{T}" /> class is empty.
        /// </summary>
        /// <value>true if the <see cref="IgQueue{T}" /> class is empty; otherwise, false.</value>
        public bool empty
        {
            get { return count == 0; }
        }

        /// <summary>
        /// Gets the number of <see cref="Node" /> objects contained in the Queue.
        /// </summary>
        /// <value>The number of <see cref="Node" /> objects contained in the Queue.</value>
        public int Count
        {
            get { return this.count; }
        }

        /// <summary>
        /// Adds an object to the end of the Queue.
        /// </summary>
        /// <param name="obj">The object to add to the Queue.</param>
        public void Enqueue(T obj)
        {
            // For an empty queue, the new node becomes both front and end. Otherwise it is linked
            // after end and becomes the new end; because the last node's Next is null, the new
            // node's Next is null too.
            if (count == 0)
            {
                front = end = new Node(obj, front);
            }
            else
            {
                end.Next = new Node(obj, end.Next);
                end = end.Next;
            }

            count++;
        }

        /// <summary>
        /// Removes and returns the object at the beginning of the Queue.
        /// </summary>
        /// <param name="value">The object that is removed from the beginning of the Queue.</param>
        public void Dequeue(out T value)
        {
            temp = front;

            if (count == 0)
            {
                // Dequeuing from an empty queue throws an exception rather than returning a
                // default value.
                throw new Exception("tried to serve from an empty Queue");
            }

            front = front.Next;
            count--;
            // The value is cast with as, so a stored object that is not of type T comes back as
            // null.
            value = temp.Value as T;
        }
    }
}
