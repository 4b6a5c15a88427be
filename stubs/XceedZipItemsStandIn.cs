/*
 * Part of the stand-in zip component (see XceedZipStandIn.cs): the collection that GetZipContents
 * hands out in place of the component's XceedZipItems, one XceedZipItem per entry.
 */
namespace LanriNix.Stubs
{
    using System.Collections;
    using System.Collections.Generic;

    public sealed class XceedZipItemsStandIn : XceedZipItems
    {
        private readonly List<XceedZipItem> items;

        public XceedZipItemsStandIn(List<XceedZipItem> items) { this.items = items; }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
