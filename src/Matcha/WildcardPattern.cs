using System.Text.RegularExpressions;

namespace Matcha

{
    /// <summary>
    /// Provides a set of static methods for converting wildcard pattern to
    /// Regex.<br/>
    /// 提供一组静态方法, 将通配符匹配串转换为正则表达式。
    /// </summary>
    public class WildcardPattern
    {
        #region Fields and autoproperties

        private readonly string originalPattern;
        private readonly Regex compiledRegex;
        #endregion Fields and autoproperties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of
        /// <see cref="WildcardPattern"/> class.<br/>
        /// 初始化 <see cref="WildcardPattern"/> 类的新实例。
        /// </summary>
        /// <param name="pattern">
        /// The pattern to use matching. The value cannot be <see langword="null"/>.<br/>
        /// 用于匹配的模式字符串. 此值不能为 <see langword="null"/>.
        /// </param>
        /// <param name="options">
        /// The wildcard options combinations to use. The default is
        /// <see cref="WildcardOptions.None"/>.<br/>
        /// 需要使用的通配符模式匹配选项. 默认为 <see cref="WildcardOptions.None"/>.
        /// </param>
        public WildcardPattern(
          string pattern, WildcardOptions options = WildcardOptions.None)
        {
            // Escapes the pattern first. For example, "a*.dwg" becomes "^a.*\.dwg$", which matches
            // "abc.dwg" but not "abc.dwg.bak".
            var regex = ToRegex(pattern);
            var regexBitOptions = ToRegex(options);

            // A null pattern makes Regex.Escape throw, so no instance is created.
            this.compiledRegex = new Regex(regex, regexBitOptions);
            this.originalPattern = pattern;
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Indicates whether the specified text matches the specified pattern.<br/>
        /// 指示指定的文本是否匹配指定的模式。
        /// </summary>
        /// <param name="text">
        /// The text to search for a match.<br/>
        /// 要在其中查找匹配项的文本。
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the text matches the pattern;<br/>
        /// otherwise, <see langword="false"/>.<br/>
        /// </returns>
        public bool IsMatch(string text)
        {
            // The pattern is anchored at both ends, so the whole text must match, not a substring.
            // A null text throws.
            return this.compiledRegex.IsMatch(text);
        }

        /// <summary>
        /// Returns a string that represents this instance.<br/>
        /// 返回表示当前对象的字符串。
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.<br/>
        /// 表示当前对象的字符串。
        /// </returns>
        public override string ToString()
        {
            // The angle brackets mark where the pattern starts and ends, so leading or trailing
            // spaces stay visible.
            return "<" + this.originalPattern + ">";
        }

        #endregion Methods

        #region Helper methods

        private static string ToRegex(string pattern)
        {
            // Regex.Escape makes every character except the wildcards literal. Only the escaped
            // forms "\*" and "\?" are rewritten, to ".*" (any run, including empty) and "."
            // (exactly one character).
            var baseRegex = Regex.Escape(pattern).
                Replace(@"\*", @".*").
                Replace(@"\?", ".");

            return "^" + baseRegex + "$";
        }

        private static bool HasOption(WildcardOptions options, WildcardOptions option)
        {
            // This is true only when all bits of option are set. Passing None always returns true.
            return (options & option) == option;
        }

        /// <summary>
        /// Only IgnoreCase and CultureInvariant are mapped. Any other flags in options are ignored.
        /// </summary>
        private static RegexOptions ToRegex(WildcardOptions options)
        {
            var regexPatternBits = RegexOptions.None;

            if (HasOption(options, WildcardOptions.IgnoreCase))
            {
                regexPatternBits |= RegexOptions.IgnoreCase;
            }

            if (HasOption(options, WildcardOptions.CultureInvariant))
            {
                regexPatternBits |= RegexOptions.CultureInvariant;
            }

            return regexPatternBits;
        }

        #endregion Helper methods
    }
}
