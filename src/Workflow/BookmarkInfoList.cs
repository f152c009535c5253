using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that represents the collection of bookmarks
    /// </summary>
    [CollectionDataContract(Namespace = "http://www.vendor.example"), Serializable]
    public class BookmarkInfoList : List<BookmarkInfo>
    {
    }
}
