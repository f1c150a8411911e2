/*
 * Frames data only by CR LF, with no start prefix and no checksum check, and wraps each line as a
 * MySentence that passes "\r\n" and "\0" to Sentence.
 */
namespace CommandUC.Comm
{
    public class MyParser : Comm_Parser
    {
        public MyParser() : base(new byte[][] { new byte[] { 0 } }, new byte[][] { new byte[] { 13, 10 } })
        {

        }

        protected override Sentence CreateSentence(byte[] arrSentence)
        {
            return new MySentence(arrSentence);
        }

        protected override bool ValidateSentence(byte[] arrData)
        {
            return true;
        }

        protected override bool NoStartPrefix
        {
            get
            {
                return true;
            }
        }
    }

    public class MySentence : Sentence
    {
        public MySentence(byte[] arrData) : base(arrData, null, new string[] { "\r\n", "\0" })
        {

        }
    }
}
