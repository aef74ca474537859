/*
 * Something that says when it is time to act: Triggered is raised, with the trigger as sender,
 * when its moment comes.
 */
using System;

namespace Tormera.Common
{
    public interface ITrigger
    {
        event EventHandler Triggered;
    }
}
