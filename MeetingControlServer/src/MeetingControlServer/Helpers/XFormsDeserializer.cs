/*
 * Loads and saves a string-keyed property dictionary as DataContractSerializer XML in one fixed
 * file inside an application subfolder of the machine-wide common application data folder. Loading
 * returns an empty dictionary when the file is missing or zero-length, the parsed dictionary on
 * success, and null after logging a warning when parsing throws. Saving creates the subfolder if
 * needed, overwrites the file, and logs any exception instead of rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using MeetingControl.Helpers;

namespace MeetingControlServer.Helpers
{
    internal sealed class XFormsDeserializer : IDeserializer
    {
        internal const string PropertiesFileName = "PropertyStore.forms";

        /// <summary>
        /// All work happens synchronously; each return hands back an already completed Task.
        /// </summary>
        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "VeltaVikControl", PropertiesFileName);
            if (!File.Exists(path))
                return Task.FromResult((IDictionary<string, object>) new Dictionary<string, object>(4));

            // Every return inside this block, including the early empty-file one, disposes the
            // stream.
            using (var file = new FileStream(path, FileMode.Open))
            {
                if (file.Length == 0)
                    return Task.FromResult((IDictionary<string, object>) new Dictionary<string, object>(4));

                try
                {
                    var serializer =
                        new DataContractSerializer(typeof(IDictionary<string, object>));
                    var result = (IDictionary<string, object>) serializer.ReadObject(file);
                    return Task.FromResult(result);
                }
                catch (Exception ex)
                {
                    Logs.Warning(nameof(XFormsDeserializer), "InvalidSerializedData", $"{ex}.");
                }

                // Null here marks unreadable data, unlike the empty dictionary returned when no
                // data exists.
                return Task.FromResult((IDictionary<string, object>) null);
            }
        }

        public async Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            try
            {
                var commonApplicationData =
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

                var dictionaryPath = Path.Combine(commonApplicationData, "VeltaVikControl");
                if (!Directory.Exists(dictionaryPath)) Directory.CreateDirectory(dictionaryPath);

                var path = Path.Combine(dictionaryPath, PropertiesFileName);

                // FileMode.Create truncates any existing file before the new contents are written.
                using (var file = new FileStream(path, FileMode.Create))
                {
                    var serializer = new DataContractSerializer(typeof(IDictionary<string, object>));
                    serializer.WriteObject(file, properties);
                    await file.FlushAsync();
                }
            }
            catch (Exception ex)
            {
                Logs.Warning(nameof(XFormsDeserializer), "SavePropertiesFailed", $"{ex}.");
            }
        }
    }
}
