// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
namespace DDCssLib
{
    /// <summary>
    /// A named style rule, optionally based on another rule.
    /// </summary>
    public class StyleSheetRule
    {
        /// <summary>
        /// creates a rule from its style text and name, based on the parent rule when one is given
        /// </summary>
        public StyleSheetRule(string rule, string name, string parent = null)
        {
            Rule = rule;
            Name = name;
            Parent = parent;
        }

        /// <summary>
        /// gets the style text
        /// </summary>
        public string Rule { get; private set; }

        /// <summary>
        /// gets the rule's name
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// gets the name of the rule this one is based on
        /// </summary>
        public string Parent { get; private set; }
    }
}
