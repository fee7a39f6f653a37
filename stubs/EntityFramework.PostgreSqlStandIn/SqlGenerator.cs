// Stand-in for an Entity Framework 6 provider for PostgreSQL: writes PostgreSQL from EF's command trees.
// Every relational node becomes one SELECT; a node that can't be added to the SELECT below it (a filter or
// sort after a LIMIT, for example) wraps that SELECT as a derived table. Constants are sent as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using Npgsql;

namespace PostgreSqlStandIn
{
    internal sealed class SqlGenerator
    {
        // One SELECT being built. Element maps a path of property names within the element to its SQL.
        private sealed class Select
        {
            public string From, Where, GroupBy, OrderBy, Limit;
            public bool Grouped;
            public Func<IList<string>, string> Element;
            public TypeUsage ElementType;
        }

        private readonly NpgsqlCommand command;
        private readonly Dictionary<string, Func<IList<string>, string>> variables = new Dictionary<string, Func<IList<string>, string>>();
        private int aliases;

        public SqlGenerator(NpgsqlCommand command)
        {
            this.command = command;
        }

        /// <summary>
        /// Only query, insert, update and delete trees are written here. Function command trees
        /// throw, where a full EF6 provider also handles them.
        /// </summary>
        public string Generate(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    var select = Relational(query.Query);
                    return ToSql(select, SelectList(select));
                case DbInsertCommandTree insert:
                    return "INSERT INTO " + Target(insert.Target) + " (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name)))
                        + ") VALUES (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Scalar(c.Value))) + ")" + Returning(insert.Returning);
                case DbUpdateCommandTree update:
                    return "UPDATE " + Target(update.Target) + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Scalar(c.Value)))
                        + " WHERE " + Scalar(update.Predicate) + Returning(update.Returning);
                case DbDeleteCommandTree delete:
                    return "DELETE FROM " + Target(delete.Target) + " WHERE " + Scalar(delete.Predicate);
                default:
                    throw new NotSupportedException("The PostgreSQL stand-in can't write " + tree.GetType().Name);
            }
        }

        public static DbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.String: return DbType.String;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                default: throw new NotSupportedException("The PostgreSQL stand-in has no parameter type for " + type);
            }
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static string Table(EntitySetBase set)
        {
            return Quote(set.Schema ?? "public") + "." + Quote(set.Table ?? set.Name);
        }

        // The table of an insert, update or delete, named by the binding's variable.
        private string Target(DbExpressionBinding target)
        {
            variables[target.VariableName] = path => Quote(target.VariableName) + "." + Quote(path[0]);
            return Table(((DbScanExpression)target.Expression).Target) + " AS " + Quote(target.VariableName);
        }

        private string Returning(DbExpression returning)
        {
            if (returning == null)
                return "";
            return " RETURNING " + string.Join(", ", Columns(returning.ResultType).Select(path => Element(returning, path) + " AS " + Quote(ColumnName(path))));
        }

        // The paths of the primitive values within a row or entity, in the order EF reads them.
        private static List<IList<string>> Columns(TypeUsage type)
        {
            var columns = new List<IList<string>>();
            if (type.EdmType is StructuralType structure)
            {
                foreach (var member in structure.Members)
                    foreach (var path in Columns(member.TypeUsage))
                        columns.Add(new[] { member.Name }.Concat(path).ToList());
            }
            else
                columns.Add(new List<string>());
            return columns;
        }

        private static string ColumnName(IList<string> path)
        {
            return path.Count == 0 ? "value" : string.Join(".", path);
        }

        private string SelectList(Select select)
        {
            return string.Join(", ", Columns(select.ElementType).Select(path => select.Element(path) + " AS " + Quote(ColumnName(path))));
        }

        private static string ToSql(Select select, string selectList)
        {
            return "SELECT " + selectList + " FROM " + select.From
                + (select.Where != null ? " WHERE " + select.Where : "")
                + (select.GroupBy != null ? " GROUP BY " + select.GroupBy : "")
                + (select.OrderBy != null ? " ORDER BY " + select.OrderBy : "")
                + (select.Limit != null ? " LIMIT " + select.Limit : "");
        }

        private static TypeUsage ElementTypeOf(DbExpression collection)
        {
            return ((CollectionType)collection.ResultType.EdmType).TypeUsage;
        }

        // Turns a SELECT into a derived table, so that a node which can't be added to it can select from it.
        private Select Wrap(Select inner)
        {
            var alias = "t" + aliases++;
            return new Select
            {
                From = "(" + ToSql(inner, SelectList(inner)) + ") AS " + Quote(alias),
                Element = path => Quote(alias) + "." + Quote(ColumnName(path)),
                ElementType = inner.ElementType
            };
        }

        // The SELECT of the binding's input, wrapped when it must be, with the binding's variable naming its element.
        private Select Input(DbExpressionBinding binding, bool wrapLimited, bool wrapGrouped)
        {
            var select = Relational(binding.Expression);
            if (wrapLimited && select.Limit != null || wrapGrouped && select.Grouped)
                select = Wrap(select);
            variables[binding.VariableName] = select.Element;
            return select;
        }

        /// <summary>
        /// Only scan, filter, sort, limit, project and group-by nodes are written. Joins, apply,
        /// skip, distinct, set operations and the other relational nodes throw, all of which a full
        /// EF6 provider turns into SQL.
        /// </summary>
        private Select Relational(DbExpression expression)
        {
            switch (expression)
            {
                case DbScanExpression scan:
                    var alias = "t" + aliases++;
                    return new Select
                    {
                        From = Table(scan.Target) + " AS " + Quote(alias),
                        Element = path => Quote(alias) + "." + Quote(path[0]),
                        ElementType = ElementTypeOf(scan)
                    };
                case DbFilterExpression filter:
                {
                    var select = Input(filter.Input, true, true);
                    var predicate = Scalar(filter.Predicate);
                    select.Where = select.Where == null ? predicate : "(" + select.Where + " AND " + predicate + ")";
                    return select;
                }
                case DbSortExpression sort:
                {
                    var select = Input(sort.Input, true, false);
                    select.OrderBy = string.Join(", ", sort.SortOrder.Select(key => Scalar(key.Expression) + (key.Ascending ? "" : " DESC")));
                    return select;
                }
                case DbLimitExpression limit:
                {
                    var select = Relational(limit.Argument);
                    if (select.Limit != null)
                        select = Wrap(select);
                    select.Limit = Scalar(limit.Limit);
                    return select;
                }
                case DbProjectExpression project:
                {
                    var select = Input(project.Input, false, false);
                    select.Element = path => Element(project.Projection, path);
                    select.ElementType = project.Projection.ResultType;
                    return select;
                }
                case DbGroupByExpression groupBy:
                {
                    var select = Relational(groupBy.Input.Expression);
                    if (select.Limit != null || select.Grouped)
                        select = Wrap(select);
                    variables[groupBy.Input.VariableName] = select.Element;
                    variables[groupBy.Input.GroupVariableName] = select.Element;
                    var values = groupBy.Keys.Select(Scalar).Concat(groupBy.Aggregates.Select(Aggregate)).ToList();
                    var names = ((RowType)ElementTypeOf(groupBy).EdmType).Properties.Select(p => p.Name).ToList();
                    select.GroupBy = groupBy.Keys.Count > 0 ? string.Join(", ", values.Take(groupBy.Keys.Count)) : null;
                    select.OrderBy = null;
                    select.Grouped = true;
                    select.Element = path => values[names.IndexOf(path[0])];
                    select.ElementType = ElementTypeOf(groupBy);
                    return select;
                }
                default:
                    throw new NotSupportedException("The PostgreSQL stand-in can't write " + expression.ExpressionKind);
            }
        }

        /// <summary>
        /// Only Count and BigCount without DISTINCT are written here. Sum, Min, Max, Average and
        /// distinct counts throw, unlike a full provider.
        /// </summary>
        private string Aggregate(DbAggregate aggregate)
        {
            if (aggregate is DbFunctionAggregate function && (function.Function.Name == "Count" || function.Function.Name == "BigCount") && !function.Distinct)
                return "COUNT(" + Scalar(function.Arguments[0]) + ")";
            throw new NotSupportedException("The PostgreSQL stand-in can't write this aggregate");
        }

        // The SQL of the value at the given path within an expression's value.
        private string Element(DbExpression expression, IList<string> path)
        {
            switch (expression)
            {
                case DbNewInstanceExpression instance when instance.ResultType.EdmType is RowType row:
                    var index = row.Properties.Select(p => p.Name).ToList().IndexOf(path[0]);
                    return Element(instance.Arguments[index], path.Skip(1).ToList());
                case DbVariableReferenceExpression variable:
                    return variables[variable.VariableName](path);
                case DbPropertyExpression property:
                    return Element(property.Instance, new[] { property.Property.Name }.Concat(path).ToList());
                default:
                    if (path.Count > 0)
                        throw new NotSupportedException("The PostgreSQL stand-in can't write " + expression.ExpressionKind);
                    return Scalar(expression);
            }
        }

        private string Scalar(DbExpression expression)
        {
            switch (expression)
            {
                case DbVariableReferenceExpression _:
                case DbPropertyExpression _:
                    return Element(expression, new List<string>());
                case DbComparisonExpression comparison:
                    return "(" + Scalar(comparison.Left) + " " + ComparisonOperator(comparison.ExpressionKind) + " " + Scalar(comparison.Right) + ")";
                case DbAndExpression and:
                    return "(" + Scalar(and.Left) + " AND " + Scalar(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Scalar(or.Left) + " OR " + Scalar(or.Right) + ")";
                case DbNotExpression not:
                    return "(NOT " + Scalar(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Scalar(isNull.Argument) + " IS NULL)";
                case DbIsEmptyExpression isEmpty:
                    return "(NOT EXISTS (" + ToSql(Relational(isEmpty.Argument), "1") + "))";
                case DbCaseExpression caseExpression:
                    return "(CASE" + string.Concat(caseExpression.When.Select((when, i) => " WHEN " + Scalar(when) + " THEN " + Scalar(caseExpression.Then[i])))
                        + " ELSE " + Scalar(caseExpression.Else) + " END)";
                case DbCastExpression cast:
                    return "CAST(" + Scalar(cast.Argument) + " AS " + StoreType(cast.ResultType) + ")";
                case DbNullExpression nullExpression:
                    return "CAST(NULL AS " + StoreType(nullExpression.ResultType) + ")";
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbConstantExpression constant:
                    var name = "c" + command.Parameters.Count;
                    command.Parameters.Add(new NpgsqlParameter { ParameterName = name, DbType = DbTypeOf(constant.ResultType), Value = constant.Value });
                    return "@" + name;
                default:
                    throw new NotSupportedException("The PostgreSQL stand-in can't write " + expression.ExpressionKind);
            }
        }

        private static string StoreType(TypeUsage type)
        {
            return PostgreSqlProviderManifest.StoreTypeName(((PrimitiveType)type.EdmType).PrimitiveTypeKind);
        }

        /// <summary>
        /// Any comparison kind other than the five listed gives &gt;= here rather than an error.
        /// </summary>
        private static string ComparisonOperator(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Equals: return "=";
                case DbExpressionKind.NotEquals: return "<>";
                case DbExpressionKind.LessThan: return "<";
                case DbExpressionKind.LessThanOrEquals: return "<=";
                case DbExpressionKind.GreaterThan: return ">";
                default: return ">=";
            }
        }
    }
}
