/*
 * Wraps a predicate with a text description that ToString returns, so stub responses can print
 * which filename rule they answer to, e.g. "{PvrFileResponse Filename is a.pvr}".
 */
using System;

namespace Tormera.Devices.DataCollection.ADR.Stubs;

public class SelfDocumentingPredicate<T>
{
	private readonly Predicate<T> _predicate;

	private readonly string _description;

	public SelfDocumentingPredicate(string description, Predicate<T> predicate)
	{
		_predicate = predicate;
		_description = description;
	}

	public bool Matches(T obj)
	{
		return _predicate(obj);
	}

	public override string ToString()
	{
		return _description;
	}
}
