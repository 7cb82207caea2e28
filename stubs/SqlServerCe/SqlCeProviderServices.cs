// Stand-in for the Entity Framework provider of SQL Server Compact 4.0
// (System.Data.Entity.SqlServerCompact.SqlCeProviderServices). EF6's own SQL Server provider turns
// the command trees into T-SQL; this provider adapts that text to SQLite and runs it as a
// Mono.Data.Sqlite command.
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderServices : DbProviderServices
    {
        /// <summary>
        /// The SQL Server version whose SQL the generator writes: 2008 pages with row_number(), which
        /// SQLite has too.
        /// </summary>
        public const string ManifestToken = "2008";

        public static readonly SqlCeProviderServices Instance = new SqlCeProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The token is the same for every connection, whereas the real SQL Server Compact
            // provider answers "4.0".
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // The token passed in is ignored and EF's SQL Server manifest is returned, so store
            // types and functions are SQL Server's rather than SQL Server Compact's.
            return SqlProviderServices.Instance.GetProviderManifest(ManifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            // The SQL Server generator writes the text and SqliteText then rewrites it. The real
            // provider writes SQL Server Compact SQL itself and runs SqlCeCommands, not
            // SqliteCommands.
            DbCommand sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            return new SqlCeCommandDefinition(SqliteText.FromTransactSql(sqlCommand.CommandText), sqlCommand.Parameters);
        }

        /// <summary>
        /// Makes SQLite commands with the adapted text and the generator's parameters.
        /// </summary>
        private sealed class SqlCeCommandDefinition : DbCommandDefinition
        {
            private readonly string commandText;
            private readonly List<DbParameter> parameters = new List<DbParameter>();

            public SqlCeCommandDefinition(string commandText, DbParameterCollection parameters)
            {
                this.commandText = commandText;
                foreach (DbParameter p in parameters)
                    this.parameters.Add(p);
            }

            public override DbCommand CreateCommand()
            {
                SqliteCommand command = new SqliteCommand(commandText);
                foreach (DbParameter p in parameters)
                {
                    // Mono.Data.Sqlite writes dates as ISO 8601 text only for DbType.DateTime.
                    DbType type = p.DbType == DbType.DateTime2 || p.DbType == DbType.Date ? DbType.DateTime : p.DbType;
                    SqliteParameter parameter = new SqliteParameter(p.ParameterName, type);
                    parameter.Direction = p.Direction;
                    parameter.IsNullable = p.IsNullable;
                    parameter.Size = p.Size;
                    parameter.SourceColumn = p.SourceColumn;
                    parameter.Value = p.Value;
                    command.Parameters.Add(parameter);
                }
                return command;
            }
        }
    }

    /// <summary>
    /// Adapts the T-SQL of EF's SQL Server generator to SQLite: "INSERT" gets its "INTO" and
    /// "DELETE" its "FROM", "TOP (n)"
    /// becomes "LIMIT n" at the end of its query, N'..' strings lose the N, GUID literals become
    /// blobs as the GUID parameters are stored, and "(max)" sizes are dropped from type names.
    /// </summary>
    public static class SqliteText
    {
        public static string FromTransactSql(string sql)
        {
            StringBuilder result = new StringBuilder(sql.Length + 16);
            // Positions in result of the pending TOP clauses: depth of parentheses and limit text.
            List<KeyValuePair<int, string>> limits = new List<KeyValuePair<int, string>>();
            int depth = 0;
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = EndOfString(sql, i);
                    result.Append(sql, i, end - i);
                    i = end;
                    continue;
                }
                if (c == '[')
                {
                    int end = sql.IndexOf(']', i);
                    end = end < 0 ? sql.Length : end + 1;
                    result.Append(sql, i, end - i);
                    i = end;
                    continue;
                }
                if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    CloseLimits(result, limits, depth);
                    depth--;
                }
                else if (IsWordStart(sql, i))
                {
                    int end = i;
                    while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_'))
                        end++;
                    string word = sql.Substring(i, end - i);
                    string upper = word.ToUpperInvariant();
                    // Only the N is skipped here, and the quote that follows is copied by the
                    // string branch on the next pass.
                    if (upper == "N" && end < sql.Length && sql[end] == '\'')
                    {
                        i = end;
                        continue;
                    }
                    if (upper == "INSERT" && !NextWordIs(sql, end, "INTO"))
                    {
                        result.Append(word).Append(" INTO");
                        i = end;
                        continue;
                    }
                    if (upper == "DELETE" && !NextWordIs(sql, end, "FROM"))
                    {
                        result.Append(word).Append(" FROM");
                        i = end;
                        continue;
                    }
                    if (upper == "TOP" && NextNonSpace(sql, end) == '(')
                    {
                        int open = sql.IndexOf('(', end);
                        int close = MatchingParenthesis(sql, open);
                        // "SELECT TOP (5) x FROM t" becomes "SELECT x FROM t LIMIT 5". Inside
                        // "(SELECT TOP (5) x FROM t) AS s", the limit is recorded at depth 1 and
                        // written just before the closing parenthesis.
                        limits.Add(new KeyValuePair<int, string>(depth, sql.Substring(open + 1, close - open - 1).Trim()));
                        i = close + 1;
                        while (i < sql.Length && sql[i] == ' ')
                            i++;
                        continue;
                    }
                    if (upper == "CAST" && TryGuidCast(sql, end, result, out int after))
                    {
                        i = after;
                        continue;
                    }
                    if (upper == "MAX" && result.Length > 0 && result[result.Length - 1] == '(' && end < sql.Length && sql[end] == ')')
                    {
                        // nvarchar(max) -> nvarchar
                        result.Length--;
                        // Depth is lowered too, because the "(" that was just removed was counted
                        // when it was copied.
                        depth--;
                        i = end + 1;
                        continue;
                    }
                    result.Append(word);
                    i = end;
                    continue;
                }
                result.Append(c);
                i++;
            }
            CloseLimits(result, limits, 0);
            return result.ToString();
        }

        private static void CloseLimits(StringBuilder result, List<KeyValuePair<int, string>> limits, int depth)
        {
            for (int n = limits.Count - 1; n >= 0 && limits[n].Key >= depth; n--)
            {
                result.Append(" LIMIT ").Append(limits[n].Value);
                limits.RemoveAt(n);
            }
        }

        private static bool IsWordStart(string sql, int i)
        {
            return (char.IsLetter(sql[i]) || sql[i] == '_') && (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_' || sql[i - 1] == '@' || sql[i - 1] == '.'));
        }

        private static int EndOfString(string sql, int start)
        {
            int i = start + 1;
            while (i < sql.Length)
            {
                if (sql[i] == '\'')
                {
                    if (i + 1 < sql.Length && sql[i + 1] == '\'')
                    {
                        i += 2;
                        continue;
                    }
                    return i + 1;
                }
                i++;
            }
            return sql.Length;
        }

        private static int MatchingParenthesis(string sql, int open)
        {
            int depth = 0;
            for (int i = open; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                {
                    i = EndOfString(sql, i) - 1;
                    continue;
                }
                if (sql[i] == '(')
                    depth++;
                else if (sql[i] == ')' && --depth == 0)
                    return i;
            }
            return sql.Length - 1;
        }

        private static char NextNonSpace(string sql, int i)
        {
            while (i < sql.Length && char.IsWhiteSpace(sql[i]))
                i++;
            return i < sql.Length ? sql[i] : '\0';
        }

        private static bool NextWordIs(string sql, int i, string word)
        {
            while (i < sql.Length && char.IsWhiteSpace(sql[i]))
                i++;
            return string.Compare(sql, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// cast('xxxxxxxx-....' as uniqueidentifier) -> X'..' with the bytes of Guid.ToByteArray.
        /// </summary>
        private static bool TryGuidCast(string sql, int i, StringBuilder result, out int after)
        {
            after = i;
            int open = sql.IndexOf('(', i);
            if (open < 0 || NextNonSpace(sql, i) != '(')
                return false;
            int close = MatchingParenthesis(sql, open);
            string inner = sql.Substring(open + 1, close - open - 1).Trim();
            const string suffix = "as uniqueidentifier";
            if (!inner.StartsWith("'") || !inner.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
                return false;
            string literal = inner.Substring(0, inner.Length - suffix.Length).Trim();
            Guid guid;
            if (!Guid.TryParse(literal.Trim('\''), out guid))
                return false;
            // For 00112233-4455-6677-8899-aabbccddeeff this writes
            // X'33221100554477668899AABBCCDDEEFF', since ToByteArray reverses the byte order of
            // the first three groups.
            result.Append("X'");
            foreach (byte b in guid.ToByteArray())
                result.Append(b.ToString("X2", CultureInfo.InvariantCulture));
            result.Append("'");
            after = close + 1;
            return true;
        }
    }
}
