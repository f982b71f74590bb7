// Stand-in for the SqlSugar ORM: turns a predicate into a SQL condition. Columns are the lambda's
// parameter members; anything that does not read the parameter is evaluated in C# and sent as a
// parameter; a call named like a registered SqlFuncExternal becomes the SQL that it returns.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace SqlSugar
{
    internal class WhereBuilder
    {
        private readonly SqlSugarClient _client;
        private readonly EntityMap _map;
        private readonly List<object> _values;
        private ParameterExpression _parameter;

        public WhereBuilder(SqlSugarClient client, EntityMap map, List<object> values)
        {
            _client = client;
            _map = map;
            _values = values;
        }

        public string Translate(LambdaExpression predicate)
        {
            _parameter = predicate.Parameters[0];
            return Sql(predicate.Body);
        }

        private string Sql(Expression expression)
        {
            if (expression is MethodCallExpression call)
            {
                SqlFuncExternal function = _client.Functions?.FirstOrDefault(f => f.UniqueMethodName == call.Method.Name);
                if (function != null)
                {
                    var model = new MethodCallExpressionModel
                    {
                        Args = call.Arguments.Select(a => new MethodCallExpressionArg { MemberName = Sql(a) }).ToList()
                    };
                    return function.MethodValue(model, _client.DbType, new ExpressionContext());
                }
            }
            if (!ReadsParameter(expression))
            {
                _values.Add(Evaluate(expression));
                return "@p" + (_values.Count - 1);
            }
            switch (expression)
            {
                case UnaryExpression unary when unary.NodeType == ExpressionType.Convert:
                    return Sql(unary.Operand);
                case MemberExpression member when member.Expression == _parameter:
                    return _map.ColumnOf(member.Member);
                case BinaryExpression binary when binary.NodeType == ExpressionType.AndAlso:
                    return "(" + Sql(binary.Left) + " AND " + Sql(binary.Right) + ")";
                case BinaryExpression binary when binary.NodeType == ExpressionType.OrElse:
                    return "(" + Sql(binary.Left) + " OR " + Sql(binary.Right) + ")";
                case BinaryExpression binary:
                    return Compare(binary.NodeType, binary.Left, binary.Right);
                case MethodCallExpression equals when equals.Method.Name == "Equals" && equals.Object != null && equals.Arguments.Count == 1:
                    return Compare(ExpressionType.Equal, equals.Object, equals.Arguments[0]);
            }
            // A call such as Contains or StartsWith on a column ends here with
            // NotSupportedException in this stub, unlike SqlSugar, which turns such calls into
            // LIKE conditions.
            throw new NotSupportedException("This predicate cannot be turned into SQL: " + expression + ".");
        }

        private string Compare(ExpressionType type, Expression left, Expression right)
        {
            if (type == ExpressionType.Equal || type == ExpressionType.NotEqual)
            {
                Expression other = IsNull(right) ? left : IsNull(left) ? right : null;
                if (other != null)
                {
                    return Sql(other) + (type == ExpressionType.Equal ? " IS NULL" : " IS NOT NULL");
                }
            }
            string op;
            switch (type)
            {
                case ExpressionType.Equal: op = " = "; break;
                case ExpressionType.NotEqual: op = " <> "; break;
                case ExpressionType.LessThan: op = " < "; break;
                case ExpressionType.LessThanOrEqual: op = " <= "; break;
                case ExpressionType.GreaterThan: op = " > "; break;
                case ExpressionType.GreaterThanOrEqual: op = " >= "; break;
                default: throw new NotSupportedException("The operator " + type + " cannot be turned into SQL.");
            }
            return "(" + Sql(left) + op + Sql(right) + ")";
        }

        private bool IsNull(Expression expression)
        {
            return !ReadsParameter(expression) && Evaluate(expression) == null;
        }

        private static object Evaluate(Expression expression)
        {
            return Expression.Lambda(expression).Compile().DynamicInvoke();
        }

        private bool ReadsParameter(Expression expression)
        {
            var finder = new ParameterFinder();
            finder.Visit(expression);
            return finder.Found;
        }

        private class ParameterFinder : ExpressionVisitor
        {
            public bool Found;

            protected override Expression VisitParameter(ParameterExpression node)
            {
                Found = true;
                return node;
            }
        }
    }
}
