/*
 * Defines two distinct Prism publish-subscribe event types, each carrying a CustomConnectionBase
 * payload to its subscribers.
 */
using Prism.Events;
using FensaTro.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace FensaTro.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    /// <summary>
    /// Subscribers receive the CustomConnectionBase passed to Publish.
    /// </summary>
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {

    }
    /// <summary>
    /// A separate type, so its subscribers do not receive top cover block events.
    /// </summary>
    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {

    }
}
