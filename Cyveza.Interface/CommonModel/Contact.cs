/*
 * Declares the contact and contact group model types, which have no members.
 */
namespace Cyveza.Interface.CommonModel
{
    public class Contact
    {
    }

    public class ContactGroup
    {
    }
}
