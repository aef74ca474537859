/*
 * Walks and edits chains of nested name handlers: whether a chain holds a handler of a type, the
 * chain without the first handler of a type, and the chain with a handler put in front of it.
 */
namespace Tormera.Common.NameHandling
{
	public static class NameHandlerExtensions
	{
		/// <summary>
		/// Whether the handler, or any handler nested in it, is a T. An absent chain holds none.
		/// </summary>
		public static bool Contains<T>(this INameHandler handler) where T : INameHandler
		{
			for (var current = handler; current != null; current = (current as INestedNameHandler)?.InnerHandler)
			{
				if (current is T) return true;
			}
			return false;
		}

		/// <summary>
		/// The chain without its first T; the chain unchanged when it holds none.
		/// </summary>
		public static INameHandler RemoveFirst<T>(this INestedNameHandler handler) where T : INameHandler
		{
			if (handler is T) return handler.InnerHandler;
			for (var current = handler; current?.InnerHandler != null; current = current.InnerHandler as INestedNameHandler)
			{
				if (current.InnerHandler is T)
				{
					current.InnerHandler = (current.InnerHandler as INestedNameHandler)?.InnerHandler;
					break;
				}
			}
			return handler;
		}

		/// <summary>
		/// Puts first in front of the chain, which becomes its inner handler, and returns it.
		/// </summary>
		public static INameHandler Prepend(this INameHandler handler, INestedNameHandler first)
		{
			first.InnerHandler = handler;
			return first;
		}
	}
}
