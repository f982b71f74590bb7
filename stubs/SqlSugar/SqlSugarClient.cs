// Stand-in for the SqlSugar ORM, which the NuGet registry here does not serve: the client, its
// queries, inserts and updates, with only the members that the library calls. The SQL goes to the
// server through MySqlConnector; values are always sent as parameters.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using MySqlConnector;

namespace SqlSugar
{
    public class SqlSugarClient : IDisposable
    {
        private readonly ConnectionConfig _config;
        private MySqlConnection _connection;

        public SqlSugarClient(ConnectionConfig config)
        {
            _config = config;
        }

        public AdoProvider Ado { get; } = new AdoProvider();

        internal DbType DbType => _config.DbType;

        internal List<SqlFuncExternal> Functions => _config.ConfigureExternalServices?.SqlFuncServices;

        public SugarQueryable<T> Queryable<T>()
        {
            return new SugarQueryable<T>(this);
        }

        /// <summary>An INSERT of every mapped column, keys included.</summary>
        public SugarCommand Insertable<T>(T model)
        {
            EntityMap map = EntityMap.Of(typeof(T));
            List<object> values = map.Columns.Select(c => c.Property.GetValue(model)).ToList();
            string sql = "INSERT INTO " + EntityMap.Quote(map.Table)
                + " (" + string.Join(", ", map.Columns.Select(c => EntityMap.Quote(c.Column))) + ")"
                + " VALUES (" + string.Join(", ", values.Select((v, i) => "@p" + i)) + ")";
            return new SugarCommand(this, sql, values);
        }

        /// <summary>An UPDATE of every non-key column of the row whose key columns all match.</summary>
        public SugarCommand Updateable<T>(T model)
        {
            EntityMap map = EntityMap.Of(typeof(T));
            if (!map.Columns.Any(c => c.IsKey))
            {
                throw new InvalidOperationException(map.Table + " has no primary key to update by.");
            }
            var values = new List<object>();
            Func<ColumnMap, string> assign = c =>
            {
                values.Add(c.Property.GetValue(model));
                return EntityMap.Quote(c.Column) + " = @p" + (values.Count - 1);
            };
            string set = string.Join(", ", map.Columns.Where(c => !c.IsKey).Select(assign).ToList());
            string where = string.Join(" AND ", map.Columns.Where(c => c.IsKey).Select(assign).ToList());
            return new SugarCommand(this, "UPDATE " + EntityMap.Quote(map.Table) + " SET " + set + " WHERE " + where, values);
        }

        internal TResult Run<TResult>(string sql, List<object> values, Func<MySqlCommand, TResult> execute)
        {
            // Any DbType other than MySql throws here in this stub, unlike SqlSugar, whose client
            // also serves SQL Server, SQLite, Oracle and PostgreSQL through the same calls.
            if (_config.DbType != DbType.MySql)
            {
                throw new NotSupportedException("This stand-in talks to MySQL only, not " + _config.DbType + ".");
            }
            if (_connection == null)
            {
                _connection = new MySqlConnection(_config.ConnectionString);
                _connection.Open();
            }
            try
            {
                using (var command = new MySqlCommand(sql, _connection))
                {
                    for (int i = 0; i < values.Count; i++)
                    {
                        command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                    }
                    return execute(command);
                }
            }
            finally
            {
                if (_config.IsAutoCloseConnection)
                {
                    Dispose();
                }
            }
        }

        public void Dispose()
        {
            _connection?.Dispose();
            _connection = null;
        }
    }

    public class AdoProvider
    {
        /// <summary>Kept as set; this stand-in raises no log events.</summary>
        public bool IsEnableLogEvent { get; set; }
    }

    /// <summary>A mapped column: the property, its column name (SugarColumn's, else the property's own) and whether it is a key.</summary>
    internal class ColumnMap
    {
        public PropertyInfo Property;
        public string Column;
        public bool IsKey;
    }

    internal class EntityMap
    {
        private static readonly ConcurrentDictionary<Type, EntityMap> Maps = new ConcurrentDictionary<Type, EntityMap>();

        public string Table;
        public List<ColumnMap> Columns;

        public static EntityMap Of(Type type)
        {
            return Maps.GetOrAdd(type, t => new EntityMap
            {
                Table = t.GetCustomAttribute<SugarTable>()?.TableName ?? t.Name,
                Columns = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.CanWrite)
                    .Select(p => new ColumnMap
                    {
                        Property = p,
                        Column = p.GetCustomAttribute<SugarColumn>()?.ColumnName ?? p.Name,
                        IsKey = p.GetCustomAttribute<SugarColumn>()?.IsPrimaryKey ?? false
                    }).ToList()
            });
        }

        public string ColumnOf(MemberInfo member)
        {
            ColumnMap column = Columns.FirstOrDefault(c => c.Property.Name == member.Name);
            if (column == null)
            {
                throw new NotSupportedException(member.Name + " is not a mapped column of " + Table + ".");
            }
            return Quote(column.Column);
        }

        public static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        public static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            return target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }

    public class SugarQueryable<T>
    {
        private readonly SqlSugarClient _client;
        private readonly EntityMap _map = EntityMap.Of(typeof(T));
        private readonly List<string> _where = new List<string>();
        private readonly List<object> _values = new List<object>();
        private string _orderBy = "";
        private string _limit = "";

        internal SugarQueryable(SqlSugarClient client)
        {
            _client = client;
        }

        public SugarQueryable<T> Where(Expression<Func<T, bool>> predicate)
        {
            _where.Add(new WhereBuilder(_client, _map, _values).Translate(predicate));
            return this;
        }

        public SugarQueryable<T> OrderBy(Expression<Func<T, object>> selector, OrderByType type = OrderByType.Asc)
        {
            _orderBy = " ORDER BY " + ColumnOf(selector) + (type == OrderByType.Desc ? " DESC" : " ASC");
            return this;
        }

        public SugarQueryable<T> Take(int count)
        {
            _values.Add(count);
            _limit = " LIMIT @p" + (_values.Count - 1);
            return this;
        }

        public List<T> ToList()
        {
            string columns = string.Join(", ", _map.Columns.Select(c => EntityMap.Quote(c.Column)));
            return _client.Run(Select(columns), _values, command =>
            {
                var rows = new List<T>();
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object row = Activator.CreateInstance(typeof(T));
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            ColumnMap column = _map.Columns.First(c => string.Equals(c.Column, reader.GetName(i), StringComparison.OrdinalIgnoreCase));
                            if (!reader.IsDBNull(i))
                            {
                                column.Property.SetValue(row, EntityMap.ConvertTo(reader.GetValue(i), column.Property.PropertyType));
                            }
                        }
                        rows.Add((T)row);
                    }
                }
                return rows;
            });
        }

        /// <summary>The one row that matches, or the default when none does; more than one match throws.</summary>
        public T Single(Expression<Func<T, bool>> predicate)
        {
            List<T> rows = Where(predicate).ToList();
            if (rows.Count > 1)
            {
                throw new InvalidOperationException("Single found " + rows.Count + " rows in " + _map.Table + ".");
            }
            return rows.Count == 0 ? default(T) : rows[0];
        }

        /// <summary>The largest value of the column, or the default of its type when no row matches.</summary>
        public TResult Max<TResult>(Expression<Func<T, TResult>> selector)
        {
            object value = _client.Run(Select("MAX(" + ColumnOf(selector) + ")"), _values, command => command.ExecuteScalar());
            return value == null || value is DBNull ? default(TResult) : (TResult)EntityMap.ConvertTo(value, typeof(TResult));
        }

        private string ColumnOf(LambdaExpression selector)
        {
            Expression body = selector.Body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert ? unary.Operand : selector.Body;
            if (body is MemberExpression member && member.Expression == selector.Parameters[0])
            {
                return _map.ColumnOf(member.Member);
            }
            throw new NotSupportedException("The selector must name a column: " + selector + ".");
        }

        private string Select(string what)
        {
            string where = _where.Count == 0 ? "" : " WHERE " + string.Join(" AND ", _where);
            return "SELECT " + what + " FROM " + EntityMap.Quote(_map.Table) + where + _orderBy + _limit;
        }
    }

    /// <summary>An INSERT or UPDATE built by the client, run by ExecuteCommand.</summary>
    public class SugarCommand
    {
        private readonly SqlSugarClient _client;
        private readonly string _sql;
        private readonly List<object> _values;

        internal SugarCommand(SqlSugarClient client, string sql, List<object> values)
        {
            _client = client;
            _sql = sql;
            _values = values;
        }

        /// <summary>Returns the rows affected; for an UPDATE, the rows matched.</summary>
        public int ExecuteCommand()
        {
            return _client.Run(_sql, _values, command => command.ExecuteNonQuery());
        }
    }
}
