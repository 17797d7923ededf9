/*
 * Extension methods that turn comparison and logical operators into the text that
 * Condition.ToString joins. Each piece carries its own spaces, giving output such as "Val < 10 AND
 * Val >= 2".
 */
using Scada.Server.Modules.ModAutoControl.Config;

namespace Scada.Server.Modules.ModAutoControl
{
    internal static class ModuleUtils
    {
        public const string ModuleCode = "ModAutoControl";

        /// <summary>
        /// Any value not listed shows as " ? ".
        /// </summary>
        public static string ToDisplayString(this NumCompareOperator oper) => oper switch
        {
            NumCompareOperator.Equal => " = ",
            NumCompareOperator.NotEqual => " <> ",
            NumCompareOperator.LessThan => " < ",
            NumCompareOperator.LessThanEqual => " <= ",
            NumCompareOperator.GreaterThan => " > ",
            NumCompareOperator.GreaterThanEqual => " >= ",
            _ => " ? ",
        };

        /// <summary>
        /// None and any other unlisted value give an empty string.
        /// </summary>
        public static string ToDisplayString(this LogicalOperator oper) => oper switch
        {
            LogicalOperator.And => " AND ",
            LogicalOperator.Or => " OR ",
            _ => "",
        };
    }
}
