using System.Collections.Generic;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>Права работающего пользователя: коды действий (IN - добавление, UP - изменение, DL - удаление, SL - просмотр).</summary>
    public class UserRights
    {
        private readonly HashSet<string> _rights;

        public UserRights(IEnumerable<string> rights)
        {
            _rights = new HashSet<string>(rights);
        }

        public bool HasRight(string right)
        {
            return right != null && _rights.Contains(right.Trim().ToUpperInvariant());
        }
    }
}
