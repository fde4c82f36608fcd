// UnzipAskPwd and UnzipControl import this namespace; the first commit declares nothing in it.
namespace Unzip.SevenZip
{
}
