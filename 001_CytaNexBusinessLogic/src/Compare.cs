/*
 * Comparison operators for query conditions; each attribute carries the operator text that
 * QueryCondition writes into its predicate string.
 */
namespace CytaNex.BusinessLogic
{
    public enum Compare
    {
        [EnumToCSharpAttribute("==")]
        Equal,
        /// <summary>
        /// When the property resolves, Like is emitted as a Contains call instead of this text.
        /// </summary>
        [EnumToCSharpAttribute("Like")]
        Like,
        [EnumToCSharpAttribute("!=")]
        NotEqual,
        [EnumToCSharpAttribute("<")]
        LessThan,
        [EnumToCSharpAttribute(">")]
        GreaterThan,
        [EnumToCSharpAttribute("<=")]
        LessThanOrEqual,
        [EnumToCSharpAttribute(">=")]
        GreaterThanOrEqual,
    }
}
