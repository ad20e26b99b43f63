/*
 * Client kinds numbered from 1, so default(ClientType), which is 0, matches no member.
 */
namespace BRARERIX.Security.BaseType
{
    public enum ClientType
    {
        Mobile = 1,
        Web = 2,
        Web2 = 3,
        Windows = 4,
        Wpf = 5
    }
}
