// Namespaces that files of net-proto name in `using` lines but that declare no type.
namespace Net.Messages
{
}
