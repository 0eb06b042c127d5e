// Stand-in for Prism's event aggregation (Prism.Events): only the types this suite names.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }

    public class PubSubEvent<TPayload>
    {
    }
}
