// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
namespace DDCssLib
{
    /// <summary>
    /// A named style rule, optionally based on another rule; the stand-in applies no style.
    /// </summary>
    public class StyleSheetRule
    {
        /// <summary>
        /// creates a rule from its style text and name, based on the parent rule when one is given
        /// </summary>
        public StyleSheetRule(string rule, string name, string parent = null)
        {
        }
    }
}
