namespace quatenix.editor
{
    /// <summary>
    /// One placeholder-to-text replacement of ReplaceRules: old is replaced by newStr.
    /// </summary>
    public class Rule
    {
        public string old;
        public string newStr;
    }
}
