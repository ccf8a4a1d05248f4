/*
 * Declares a sender that takes a ByteUtil request and returns a ByteUtil.
 */
using Pixera;

namespace Pixera
{
    public interface CLIENT
    {
        ByteUtil Send(ByteUtil data);
    }
}
