// Stand-in for AForge.Video.DirectShow, which is not served here. Instead of asking DirectShow,
// it lists the machine's video capture devices as the /dev/video* device files.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public string Name { get; private set; }
        public string MonikerString { get; private set; }

        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
            Name = Path.GetFileName(monikerString);
        }
    }

    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        public FilterInfoCollection(Guid category) : base(Find(category))
        {
        }

        private static IList<FilterInfo> Find(Guid category)
        {
            if (category != FilterCategory.VideoInputDevice || !Directory.Exists("/dev"))
                return new List<FilterInfo>();
            return Directory.GetFiles("/dev", "video*").OrderBy(path => path).Select(path => new FilterInfo(path)).ToList();
        }
    }
}
