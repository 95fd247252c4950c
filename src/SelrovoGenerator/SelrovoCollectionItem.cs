/*
 * Adds a FromDescription flag, true unless a subclass clears it, for items that may come from
 * elsewhere.
 */
using CollectionsLibrary;

namespace SelrovoGenerator
{
    public class SelrovoCollectionItem : CollectionItem
    {
        public bool FromDescription { get; protected set; }

        protected SelrovoCollectionItem(string name)
            : base(name)
        {
            FromDescription = true;
        }
    }
}
