using System.Collections.Generic;
using System.Threading.Tasks;

namespace MeetingControl.Settings
{
    /// <summary>
    /// The key-value store that settings are read from and saved to.
    /// </summary>
    public interface IPropertyContainer
    {
        IDictionary<string, object> Properties { get; }

        string FilePath { get; }

        Task SavePropertiesAsync();
    }
}
