/*
 * Generic in-memory repository: entities sit in one list, are found by linear search on ID and get
 * a new GUID on creation.
 */
using Models;

namespace Services;

public abstract class Store<T> where T : Entity
{
    protected List<T> Items { get; } = new();
    protected T Get(string id) => Items.Find(item => item.ID == id);

    protected T Create(object data)
    {
        // The object must be a T or the cast throws; null passes the cast, but the ID assignment
        // then throws NullReferenceException.
        var item = (T)data;
        item.ID = Guid.NewGuid().ToString();
        Items.Add(item);
        return item;
    }

    protected T Update(string id, object data)
    {
        int index = Items.FindIndex(item => item.ID == id);
        if (index < 0) return null;
        // The stored object is replaced outright by data, then given the old ID so later lookups
        // still find it.
        Items[index] = (T)data;
        Items[index].ID = id;
        return Items[index];
    }

    protected bool Delete(string id) => Items.RemoveAll(item => item.ID == id) > 0;
}
