namespace com.torvanor.parser.entity.data
{
	/// <summary>The parser's HexUtil under the name the data classes call it by.</summary>
	public class HexUtil : com.torvanor.parser.HexUtil
	{
	}
}
