using System.Web.UI;

namespace Scripting
{
	/// <summary>
	/// Behind controls/ArticleParser.ascx. Articles are stored as HTML, so they go on the page as
	/// given, unencoded.
	/// </summary>
	public class ArticleParser : UserControl
	{
		public void ParseArticle(string article)
		{
			Controls.Add(new LiteralControl(article));
		}
	}
}
