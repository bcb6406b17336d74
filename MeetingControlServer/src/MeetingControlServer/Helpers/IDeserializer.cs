using System.Collections.Generic;
using System.Threading.Tasks;

namespace MeetingControlServer.Helpers
{
    /// <summary>
    /// Reads and writes the property store.
    /// </summary>
    public interface IDeserializer
    {
        Task<IDictionary<string, object>> DeserializePropertiesAsync();

        Task SerializePropertiesAsync(IDictionary<string, object> properties);
    }
}
