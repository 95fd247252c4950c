/*
 * Abstract base giving each collection element a name, left null by the parameterless constructor.
 */
namespace CollectionsLibrary
{
    public abstract class CollectionItem
    {
        public string Name { get; protected set; }

        protected CollectionItem()
        {
            Name = null;
        }

        protected CollectionItem(string name)
        {
            Name = name;
        }
    }
}
