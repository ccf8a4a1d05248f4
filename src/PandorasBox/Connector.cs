/*
 * Declares a sender that takes a ByteUtil and a flag, returning a ByteUtil.
 */
namespace PandorasBox
{
    public interface Connector
    {
        ByteUtil Send(ByteUtil data, bool has_reponse);
    }
}
