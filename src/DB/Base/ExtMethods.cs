/*
 * Supplies SqlSugar with fifteen custom SQL functions. Each entry pairs a method name with a
 * lambda that turns an already-translated method call into SQL text for one database dialect.
 * SqlSugar matches a called method against an entry's UniqueMethodName, then invokes that entry's
 * MethodValue with the call's arguments, the target DbType and the expression context. Every
 * lambda reads the SQL fragment of each argument from express.Args, picks a format template from
 * Boxer.UZTBU9cDiC according to the dialect, and fills the placeholders in argument order. No
 * state is shared between entries, and no ordering between them is relied on.
 */
using Boxing;
using SqlSugar;
using System;
using System.Collections.Generic;

namespace DataRWDalDrive.DB.Base
{
    /// <summary>
    /// 扩展方法
    /// </summary>
    public class ExtMethods
    {
        /// <summary>
        /// Exposes the full set of custom functions; SqlSugar can only translate calls whose method
        /// names appear in one of these entries.
        /// </summary>
        public static List<SqlFuncExternal> GetExpMethods
        {
            // The list is built inside the getter, so every read returns a new list with all
            // fifteen entries. Changes a caller makes to a returned list are not seen by later
            // reads.
            get
            {
                // Each entry gets its name from Boxer.UZTBU9cDiC with a different number (34, 44,
                // 54 and so on up to 268). Lookup is by that name, so a new entry needs its own
                // number for its name.
                List<SqlFuncExternal> expMethods = new List<SqlFuncExternal>()
                {
                    new SqlFuncExternal
                    {
                        // First entry: it needs at least one argument. PostgreSQL uses template
                        // 320, and MySql, SqlServer, Oracle and Sqlite share template 300.
                        UniqueMethodName = Boxer.UZTBU9cDiC(34),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            // The empty starting value is never returned, because every branch
                            // below either assigns result or throws.
                            var result = "";
                            // MemberName holds the SQL that SqlSugar has already produced for the
                            // first argument. It is read before the dialect check, so a call with
                            // no arguments fails with ArgumentOutOfRangeException even on an
                            // unsupported dialect.
                            var parameter0 = express.Args[0].MemberName;
                            // PostgreSQL is the only dialect with its own template here. To change
                            // the SQL for just one of the other four dialects, split that dialect
                            // out of the shared condition below.
                            if (dbType == DbType.PostgreSQL)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(320), parameter0);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.SqlServer || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                // string.Format puts the first argument's fragment wherever the
                                // template has {0}. If a template ever refers to {1} or higher,
                                // this call throws FormatException, because only one value is
                                // passed.
                                result = string.Format(Boxer.UZTBU9cDiC(300), parameter0);
                            }
                            else
                            {
                                // Any DbType other than the five listed stops translation with an
                                // exception. Its message comes from Boxer.UZTBU9cDiC(340), and all
                                // fifteen entries use this same message.
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            // SqlSugar puts the returned text in place of the method call in the
                            // generated SQL.
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(44),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            // Same single-argument shape as the first entry. Only the templates
                            // differ: 370 for PostgreSQL and 350 for the shared group.
                            var parameter0 = express.Args[0].MemberName;
                            if (dbType == DbType.PostgreSQL)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(370), parameter0);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.SqlServer || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(350), parameter0);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(54),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            // Single argument again: PostgreSQL uses template 410, and the other
                            // four supported dialects use 390.
                            var parameter0 = express.Args[0].MemberName;
                            if (dbType == DbType.PostgreSQL)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(410), parameter0);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.SqlServer || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(390), parameter0);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(64),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            // Single argument: PostgreSQL uses template 452, and MySql, SqlServer,
                            // Oracle and Sqlite use 430.
                            var parameter0 = express.Args[0].MemberName;
                            if (dbType == DbType.PostgreSQL)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(452), parameter0);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.SqlServer || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(430), parameter0);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(76),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            // Single argument: PostgreSQL uses template 496, and the shared group
                            // uses 474.
                            var parameter0 = express.Args[0].MemberName;
                            if (dbType == DbType.PostgreSQL)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(496), parameter0);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.SqlServer || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(474), parameter0);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(88),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            // Single argument: PostgreSQL uses template 538, and the shared group
                            // uses 518.
                            var parameter0 = express.Args[0].MemberName;
                            if (dbType == DbType.PostgreSQL)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(538), parameter0);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.SqlServer || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(518), parameter0);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(98),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            // Last entry in the run of one-argument entries that only split out
                            // PostgreSQL: template 580 for PostgreSQL, 558 for the rest.
                            var parameter0 = express.Args[0].MemberName;
                            if (dbType == DbType.PostgreSQL)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(580), parameter0);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.SqlServer || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(558), parameter0);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(110),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            var parameter0 = express.Args[0].MemberName;
                            // First two-argument entry. Args[1] is read unconditionally, so a call
                            // with only one argument throws ArgumentOutOfRangeException before the
                            // dialect is looked at.
                            var parameter1 = express.Args[1].MemberName;
                            // Three-way split. SqlServer (634) and PostgreSQL (664) each have
                            // their own template, while MySql, Oracle and Sqlite share 602. For
                            // example, on Sqlite with argument fragments A and B, template 602
                            // gets A at {0} and B at {1}.
                            if (dbType == DbType.SqlServer)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(634), parameter0, parameter1);
                            }
                            else if (dbType == DbType.PostgreSQL)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(664), parameter0, parameter1);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(602), parameter0, parameter1);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(124),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            var parameter0 = express.Args[0].MemberName;
                            // Like the previous entry, both arguments must be present before any
                            // branch runs.
                            var parameter1 = express.Args[1].MemberName;
                            // This entry splits the dialects differently from the one before.
                            // MySql (696) and PostgreSQL (756) are handled separately, and
                            // SqlServer joins Oracle and Sqlite on template 724.
                            if (dbType == DbType.MySql)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(696), parameter0, parameter1);
                            }
                            else if (dbType == DbType.PostgreSQL)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(756), parameter0, parameter1);
                            }
                            else if (dbType == DbType.SqlServer || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(724), parameter0, parameter1);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(134),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            // Back to a single argument: PostgreSQL uses template 810, and the
                            // other four dialects use 788.
                            var parameter0 = express.Args[0].MemberName;
                            if (dbType == DbType.PostgreSQL)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(810), parameter0);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.SqlServer || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(788), parameter0);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(146),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            var parameter0 = express.Args[0].MemberName;
                            var parameter1 = express.Args[1].MemberName;
                            var parameter2 = express.Args[2].MemberName;
                            // Four arguments are read in order, and all four must exist. Their
                            // fragments fill {0} to {3} by position, so swapping arguments in the
                            // calling expression swaps them in the SQL.
                            var parameter3 = express.Args[3].MemberName;
                            // MySql alone has its own template (832). PostgreSQL shares template
                            // 1218 with SqlServer, Oracle and Sqlite, so this entry has no
                            // PostgreSQL-specific form.
                            if (dbType == DbType.MySql)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(832), parameter0, parameter1, parameter2, parameter3);
                            }
                            else if (dbType == DbType.SqlServer || dbType == DbType.PostgreSQL || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(1218), parameter0, parameter1, parameter2, parameter3);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(172),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            var parameter0 = express.Args[0].MemberName;
                            var parameter1 = express.Args[1].MemberName;
                            // The four two-argument entries from here to the end share one shape:
                            // SqlServer has its own template, and MySql, PostgreSQL, Oracle and
                            // Sqlite share another. Here SqlServer uses 2150 and the rest use
                            // 1612.
                            if (dbType == DbType.SqlServer)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(2150), parameter0, parameter1);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.PostgreSQL || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                // On any of these four dialects, with fragments A and B, template
                                // 1612 gets A at {0} and B at {1}.
                                result = string.Format(Boxer.UZTBU9cDiC(1612), parameter0, parameter1);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(204),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            var parameter0 = express.Args[0].MemberName;
                            var parameter1 = express.Args[1].MemberName;
                            // Same shape as the previous entry: SqlServer uses template 3212 and
                            // the other supported dialects use 2682.
                            if (dbType == DbType.SqlServer)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(3212), parameter0, parameter1);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.PostgreSQL || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(2682), parameter0, parameter1);
                            }
                            else
                            {
                                // As in every entry, a DbType outside the five named ones raises
                                // the shared exception instead of producing SQL.
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(236),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            var parameter0 = express.Args[0].MemberName;
                            var parameter1 = express.Args[1].MemberName;
                            // SqlServer uses template 4112, and MySql, PostgreSQL, Oracle and
                            // Sqlite share 3738. Both arguments are read first, whatever the
                            // dialect.
                            if (dbType == DbType.SqlServer)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(4112), parameter0, parameter1);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.PostgreSQL || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(3738), parameter0, parameter1);
                            }
                            else
                            {
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                    new SqlFuncExternal
                    {
                        UniqueMethodName = Boxer.UZTBU9cDiC(268),
                        MethodValue = (express, dbType, expContext) =>
                        {
                            var result = "";
                            var parameter0 = express.Args[0].MemberName;
                            var parameter1 = express.Args[1].MemberName;
                            // Final entry: SqlServer uses template 4860, and the other four
                            // supported dialects share 4484.
                            if (dbType == DbType.SqlServer)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(4860), parameter0, parameter1);
                            }
                            else if (dbType == DbType.MySql || dbType == DbType.PostgreSQL || dbType == DbType.Oracle || dbType == DbType.Sqlite)
                            {
                                result = string.Format(Boxer.UZTBU9cDiC(4484), parameter0, parameter1);
                            }
                            else
                            {
                                // This unsupported-dialect exception is reached only after both
                                // arguments have been read successfully.
                                throw new Exception(Boxer.UZTBU9cDiC(340));
                            }
                            return result;
                        }
                    },
                };
                // Returns the list built during this read, with fifteen entries in the order
                // declared above.
                return expMethods;
            }
        }
    }
}
