using GarraTix.PostDtos;
using System.Text.Json;

namespace GarraTix.Updates
{
    /// <summary>
    /// Contains static methods for working with the updates list
    /// </summary>
    public class UpdateOperations<T> where T : class
    {
        /// <summary>
        /// This runs synchronously. A null list gives an empty list. Items that deserialize to
        /// null, or whose every property holds its default, are left out.
        /// </summary>
        public static List<T> GetItemsAsync(List<UpdateItem> updateItems)
        {
            List<T> items = new ();
            if (updateItems != null) 
            {
                foreach (var ui in updateItems) 
                {
                    var item = JsonSerializer.Deserialize<T>(ui.Json);
                    if (item != null)
                    {
                        var value = GetCheckedValue(item);
                        if (value != null)
                            items.Add(value);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// An item is empty only if every property equals its type's default: zero for value types,
        /// null otherwise. Empty items come back as null.
        /// </summary>
        private static T GetCheckedValue(T item)
        {
            // the values can be anything - so we get the default value for the type or the property
            var properties = typeof(T).GetProperties();
            bool isEmpty = true;
            foreach (var prop in properties)
            {
                var currentValue = prop.GetValue(item);
                var currentType = prop.PropertyType;
                // For a Nullable<> property this yields null, so an unset int? still counts as
                // default. Equals compares boxed values by value.
                var defaultValue = currentType.IsValueType ? Activator.CreateInstance(currentType) : null;
                isEmpty = isEmpty && Equals(currentValue, defaultValue);
            }

            if (isEmpty)
                return default;

            return item;
        }

        /// <summary>
        /// T's class name must exactly match a TypeOfData member name, otherwise First throws
        /// InvalidOperationException.
        /// </summary>
        private static UpdateItem.TypeOfData GetItemType()
        {
            var type = typeof(T);
            // Each sproc result DTO has an associated value in the TypeOfData enum
            // By matching the type, we can determine what type of object this will be converted to
            // which can help with the sproc that determines what type of processing to carry out
            var names = Enum.GetNames(typeof(UpdateItem.TypeOfData)).Where(x => x == type.Name);
            var result = names.First();
            return (UpdateItem.TypeOfData)Enum.Parse(typeof(UpdateItem.TypeOfData), result);
        }

        /// <summary>
        /// Unlike GetItemsAsync, this keeps all-default items. updateItems must not be null,
        /// because the query throws on a null source.
        /// </summary>
        public static List<T> GetItems(List<UpdateItem> updateItems, UpdateItem.TypeOfUpdate updateType)
        {
            var itemType = GetItemType();
            List<T> items = new();
            List<UpdateItem> updates = new();
            updates.AddRange(from x in updateItems where x.UpdateType == updateType && x.DataType == itemType select x);

            foreach (var ui in updates) 
            {
                var item = JsonSerializer.Deserialize<T>(ui.Json);
                if (item != null)
                    items.Add(item);
            }
            return items;
        }
    }
}
