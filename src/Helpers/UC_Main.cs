/*
 * Gives the name of a property or field from a lambda such as () => UserId. The cast throws
 * InvalidCastException when the body is not a member access, as in () => x + 1.
 */
using System;
using System.Linq.Expressions;

namespace CRM
{
    public class UC_Main
    {
        /// <summary>
        /// 取得屬性名稱: MemberInfoGetting.GetMemberName(() => UserId) 傳回 "UserId"
        /// </summary>
        public static class MemberInfoGetting
        {
            public static string GetMemberName<T>(Expression<Func<T>> memberExpression)
            {
                return ((MemberExpression)memberExpression.Body).Member.Name;
            }
        }
    }
}
