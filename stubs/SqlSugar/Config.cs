// Stand-in for the SqlSugar ORM, which the NuGet registry here does not serve: the attributes,
// settings and custom-function types that the library uses, with only the members it calls.
using System;
using System.Collections.Generic;

namespace SqlSugar
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public string ColumnName { get; set; }
        public bool IsPrimaryKey { get; set; }
    }

    public enum DbType
    {
        MySql,
        SqlServer,
        Sqlite,
        Oracle,
        PostgreSQL
    }

    public enum OrderByType
    {
        Asc,
        Desc
    }

    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
        /// <summary>When true each command opens and closes its own connection; otherwise one stays open until Dispose.</summary>
        public bool IsAutoCloseConnection { get; set; }
        public ConfigureExternalServices ConfigureExternalServices { get; set; }
    }

    public class ConfigureExternalServices
    {
        public List<SqlFuncExternal> SqlFuncServices { get; set; }
    }

    /// <summary>A custom SQL function: a call to a method named UniqueMethodName in a predicate becomes the SQL that MethodValue returns.</summary>
    public class SqlFuncExternal
    {
        public string UniqueMethodName { get; set; }
        public Func<MethodCallExpressionModel, DbType, ExpressionContext, string> MethodValue { get; set; }
    }

    public class MethodCallExpressionModel
    {
        public List<MethodCallExpressionArg> Args { get; set; }
    }

    public class MethodCallExpressionArg
    {
        /// <summary>The argument's SQL text.</summary>
        public string MemberName { get; set; }
    }

    /// <summary>The context of the expression being translated; the library's functions read nothing from it.</summary>
    public class ExpressionContext
    {
    }
}
