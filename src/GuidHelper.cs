/*
 * Returns a new random GUID in its 36-character hyphenated form, wrapped in single quotes for SQL
 * text unless isAddSymbol is false.
 */
using System;

namespace Avatar
{
    public class GuidHelper
    {
        /// <summary>
        /// 全局唯一标识符，用来生成唯一的编号
        /// </summary>
        public static string NewGuid(bool isAddSymbol = true)
        {
            if (isAddSymbol)
                return "'" + Guid.NewGuid().ToString() + "'";
            else
                return Guid.NewGuid().ToString();
        }
    }
}
