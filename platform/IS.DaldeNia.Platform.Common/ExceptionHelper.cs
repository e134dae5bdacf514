/*
 * Extension that joins an exception's Message with the messages of each nested InnerException,
 * outermost first, separated by single spaces; a null exception gives an empty string.
 */
using System;
using System.Text;

namespace IS.DaldeNia.Platform.Common
{
    public static class ExceptionHelper
    {
        /// <summary> Текст исключения вместе с текстами всех вложенных исключений. </summary>
        public static string GetFullMessage(this Exception exception)
        {
            var result = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException)
            {
                if (result.Length > 0)
                    result.Append(" ");
                result.Append(e.Message);
            }
            return result.ToString();
        }
    }
}
