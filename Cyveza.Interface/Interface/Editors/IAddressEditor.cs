/*
 * Editor contract that adds and removes Contact objects in batches, each call taking a List.
 */
using Cyveza.Interface.CommonModel;
using System.Collections.Generic;

namespace Cyveza.Interface.Interface.Editors
{
    public interface IAddressEditor : IBaseEditor
    {
        void Address_AddContacts(List<Contact> contacts);
        void Address_RemoveContacts(List<Contact> contacts);
    }
}
