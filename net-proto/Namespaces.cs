// Namespaces that files of 003_Net name in `using` lines but that declare no type.
namespace Net.Messages
{
}
