/*
 * Edge cases in the same "database" collection: single-row lookups give null when nothing matches
 * and throw when several rows match. An update whose key matches no row reports 0.
 */
using System;
using DataRWDalDrive.DB;
using DataRWDalDrive.DB.Base;
using DataRWDalDrive.Model;
using SqlSugar;
using Xunit;

namespace DataRWDalDrive.Tests
{
    [Collection("database")]
    public class RuleTests
    {
        [Fact]
        public void SingleLookupsGiveNullWhenNothingMatchesAndThrowOnSeveral()
        {
            // The fixture stores only the flags 1 and 0, so no software row has flag 5.
            Assert.Null(SoftwareInformationDB.Get(5));
            Assert.Null(GripperCoordinateDB.Get(SoftwareRows.Active, 9, "none", 9));

            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                db.Insertable(new Labware { labware_id = "lw-shared-1", labware_name = "Shared" }).ExecuteCommand();
                db.Insertable(new Labware { labware_id = "lw-shared-2", labware_name = "Shared" }).ExecuteCommand();
            }
            // Two labware rows share the name Shared, so the lookup by name is expected to throw.
            Assert.Throws<InvalidOperationException>(() => LabwareDB.Get("Shared"));
        }

        [Fact]
        public void UpdateOfAnUnknownKeyChangesNothing()
        {
            Assert.Equal(0, LatticeDB.Update(new Lattice { lattice_id = -1, lattice_num = "ghost" }));
        }
    }
}
