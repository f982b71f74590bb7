/*
 * xUnit tests that run the DAL classes against the live database, plus one test of the custom SQL
 * functions that needs no database. Every class in the "database" collection shares one
 * SoftwareRows fixture, built once before the first test, which inserts an active and an idle
 * software row. Tests that add lattices or gripper coordinates take their ids from GetMaxID() + 1,
 * so rows left by other tests or runs are not reused. Assertions check only the rows a test added,
 * or accept extra rows.
 */
using System;
using System.Linq;
using Boxing;
using DataRWDalDrive.DB;
using DataRWDalDrive.DB.Base;
using DataRWDalDrive.Model;
using SqlSugar;
using Xunit;

namespace DataRWDalDrive.Tests
{
    /// <summary>Two software rows that the tests share: the active one (is_available 1) and an idle one.</summary>
    public class SoftwareRows
    {
        public const string Active = "sw-active";
        public const string Idle = "sw-idle";

        /// <summary>
        /// xUnit builds this once for the whole collection, before the first test of JobTests or
        /// RuleTests runs. Deck B leaves rows and columns unset.
        /// </summary>
        public SoftwareRows()
        {
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                db.Insertable(new SoftwareInformation { software_information_id = Active, software_name = "Deck A", is_available = 1, rows = 8, columns = 12 }).ExecuteCommand();
                db.Insertable(new SoftwareInformation { software_information_id = Idle, software_name = "Deck B", is_available = 0 }).ExecuteCommand();
            }
        }
    }

    /// <summary>The tests share one database, so they run one at a time.</summary>
    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<SoftwareRows>
    {
    }

    [Collection("database")]
    public class JobTests
    {
        [Fact]
        public void SoftwareInformationGetReturnsTheRowWithThatFlag()
        {
            // Expects the flag value of IsAvailableEnum.Yes to pick Deck A, the only fixture row
            // stored with is_available 1.
            SoftwareInformation software = SoftwareInformationDB.Get((int)IsAvailableEnum.Yes);

            Assert.Equal(SoftwareRows.Active, software.software_information_id);
            Assert.Equal("Deck A", software.software_name);
            Assert.Equal(8, software.rows);
        }

        [Fact]
        public void LatticesAreAddedUpdatedAndReadBySoftware()
        {
            int id = LatticeDB.GetMaxID() + 1;
            Assert.Equal(1, LatticeDB.Add(new Lattice { lattice_id = id, software_information_id = SoftwareRows.Active, lattice_num = "A1", lattice_X = 1.5 }));
            // The idle lattice is given no X, so that column is stored as null.
            Assert.Equal(1, LatticeDB.Add(new Lattice { lattice_id = id + 1, software_information_id = SoftwareRows.Idle, lattice_num = "B1" }));
            // A return of 1 means exactly one row matched. X goes from 1.5 to 2.5 and
            // device_arm_id is set to 3.
            Assert.Equal(1, LatticeDB.Update(new Lattice { lattice_id = id, software_information_id = SoftwareRows.Active, lattice_num = "A1", lattice_X = 2.5, device_arm_id = 3 }));

            // Get with a software id filters by it, so exactly one lattice of the active software
            // is expected.
            Lattice cell = Assert.Single(LatticeDB.Get(SoftwareRows.Active));
            Assert.Equal(id, cell.lattice_id);
            Assert.Equal(2.5, cell.lattice_X);
            Assert.Equal(3, cell.device_arm_id);
            // lattice_Y was set neither in Add nor in Update, so it reads back as null.
            Assert.Null(cell.lattice_Y);
            Assert.Equal(id + 1, Assert.Single(LatticeDB.Get(SoftwareRows.Idle)).lattice_id);
            // The test expects Get with no argument to return only the active software's lattice,
            // not the idle software's B1.
            Assert.Equal(id, Assert.Single(LatticeDB.Get()).lattice_id);
            // B1 took id + 1, so that is now the largest lattice id.
            Assert.Equal(id + 1, LatticeDB.GetMaxID());
        }

        [Fact]
        public void GripperCoordinatesAreKeptPerArea()
        {
            int id = GripperCoordinateDB.GetMaxID() + 1;
            var home = new GripperCoordinate { gripper_lattice_id = id, area_id = 0, software_information_id = SoftwareRows.Active, device_arm_id = 1, lattice_num = "G1", gripper_model = 2, lattice_X = 10 };
            Assert.Equal(1, GripperCoordinateDB.Add(home));
            // Shares gripper_lattice_id with home and differs only by area_id, with X 20 instead
            // of 10.
            Assert.Equal(1, GripperCoordinateDB.Add(new GripperCoordinate { gripper_lattice_id = id, area_id = 1, software_information_id = SoftwareRows.Active, device_arm_id = 1, lattice_num = "G1", gripper_model = 2, lattice_X = 20 }));
            home.lattice_Z = 5;
            // Setting Z to 5 on home and updating must match only the area-0 row, hence the
            // expected 1.
            Assert.Equal(1, GripperCoordinateDB.Update(home));

            GripperCoordinate inHome = GripperCoordinateDB.Get(SoftwareRows.Active, 1, "G1", 2);
            GripperCoordinate inArea1 = GripperCoordinateDB.Get(SoftwareRows.Active, 1, "G1", 2, 1);
            // Area 0 holds X 10 and the Z of 5 written by the update. Area 1 keeps X 20, and its Z
            // was never set, so the test expects 0.
            Assert.Equal((10d, 5d), (inHome.lattice_X, inHome.lattice_Z));
            Assert.Equal((20d, 0d), (inArea1.lattice_X, inArea1.lattice_Z));
            // Both rows share one id, so the largest id does not move past it.
            Assert.Equal(id, GripperCoordinateDB.GetMaxID());
        }

        [Fact]
        public void LabwareIsListedAndReadByName()
        {
            var stamp = new DateTime(2026, 12, 1, 8, 30, 0);
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                // A fixed timestamp is stored so it can be compared when read back below.
                db.Insertable(new Labware { labware_id = "lw-plate", labware_name = "Plate 96", number_row = 8, number_column = 12, timestamp = stamp }).ExecuteCommand();
                db.Insertable(new Labware { labware_id = "lw-tips", labware_name = "Tips 200" }).ExecuteCommand();
            }

            // The listed names are the expected superset, so labware left by other tests (such as
            // the Shared rows) does not fail this check.
            Assert.Subset(LabwareDB.Get().Select(l => l.labware_name).ToHashSet(), new[] { "Plate 96", "Tips 200" }.ToHashSet());
            Labware plate = LabwareDB.Get("Plate 96");
            Assert.Equal("lw-plate", plate.labware_id);
            Assert.Equal((8, 12), (plate.number_row.Value, plate.number_column.Value));
            Assert.Equal(stamp, plate.timestamp);
            // well_depth was never set, so it reads back as null.
            Assert.Null(plate.well_depth);
        }

        [Fact]
        public void GetListOrdersAndTakesTopRows()
        {
            int id = LatticeDB.GetMaxID() + 1;
            // X values 3, 1, 2 are inserted out of order under sw-list, with consecutive ids, so
            // any sorting is visible.
            foreach (double x in new[] { 3d, 1d, 2d })
            {
                LatticeDB.Add(new Lattice { lattice_id = id++, software_information_id = "sw-list", lattice_X = x });
            }

            // Count 2, ascending X: the test expects 1 then 2.
            var asc = BaseDB.GetList<Lattice>(2, c => c.software_information_id == "sw-list", c => c.lattice_X, OrderByType.Asc);
            var desc = BaseDB.GetList<Lattice>(2, c => c.software_information_id == "sw-list", c => c.lattice_X, OrderByType.Desc);
            // With no order selector the test expects all three rows, so the count of 2 is not
            // applied.
            var all = BaseDB.GetList<Lattice>(2, c => c.software_information_id == "sw-list", null, OrderByType.Asc);

            Assert.Equal(new double?[] { 1, 2 }, asc.Select(c => c.lattice_X));
            Assert.Equal(new double?[] { 3, 2 }, desc.Select(c => c.lattice_X));
            Assert.Equal(3, all.Count);
        }

        [Fact]
        public void CustomSqlFunctionsPickTheTemplateOfTheDatabase()
        {
            // The functions are called directly with hand-built argument models; no database is
            // involved.
            var functions = ExtMethods.GetExpMethods;
            Func<string[], MethodCallExpressionModel> call = args => new MethodCallExpressionModel { Args = args.Select(a => new MethodCallExpressionArg { MemberName = a }).ToList() };

            Assert.Equal(15, functions.Count);
            Assert.Equal(Boxer.UZTBU9cDiC(34), functions[0].UniqueMethodName);
            // The same function yields different Boxer entries for PostgreSQL and MySql. Each
            // expected string is the entry formatted with the argument's SQL text.
            Assert.Equal(string.Format(Boxer.UZTBU9cDiC(320), "`a`"), functions[0].MethodValue(call(new[] { "`a`" }), DbType.PostgreSQL, null));
            Assert.Equal(string.Format(Boxer.UZTBU9cDiC(300), "`a`"), functions[0].MethodValue(call(new[] { "`a`" }), DbType.MySql, null));

            SqlFuncExternal twoArguments = functions.Single(f => f.UniqueMethodName == Boxer.UZTBU9cDiC(110));
            Assert.Equal(string.Format(Boxer.UZTBU9cDiC(602), "`a`", "`b`"), twoArguments.MethodValue(call(new[] { "`a`", "`b`" }), DbType.MySql, null));
            // A two-argument function given one argument is expected to fail while reading its
            // arguments. ThrowsAny also accepts subclasses.
            Assert.ThrowsAny<ArgumentOutOfRangeException>(() => twoArguments.MethodValue(call(new[] { "`a`" }), DbType.MySql, null));

            // 99 is not a member of DbType. Assert.Throws requires exactly Exception, whose
            // message is a further Boxer entry.
            Exception unknown = Assert.Throws<Exception>(() => functions[0].MethodValue(call(new[] { "`a`" }), (DbType)99, null));
            Assert.Equal(Boxer.UZTBU9cDiC(340), unknown.Message);
        }
    }
}
