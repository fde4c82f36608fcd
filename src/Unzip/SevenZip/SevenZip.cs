// UnzipAskPwd and UnzipControl import this namespace; nothing is declared in it.
namespace Unzip.SevenZip
{
}
