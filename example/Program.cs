/*
 * Seeds two software rows and two labware rows through one raw client, then calls each DAL class
 * in turn. It reads the software flagged available, then lists labware and looks one up by name.
 * It adds, moves and lists lattices, and stores one gripper coordinate for each of two areas of
 * the same lattice. Last, it asks BaseDB.GetList for the lattice with the largest X. Ids for new
 * lattices and grippers come from the current largest id, so repeated runs add fresh rows.
 */
using System;
using System.Linq;
using DataRWDalDrive.DB;
using DataRWDalDrive.DB.Base;
using DataRWDalDrive.Model;
using SqlSugar;

namespace Example
{
    /// <summary>Calls the library the way a program of the instrument would, on the database that scripts/db.sh starts.</summary>
    public static class Program
    {
        public static void Main()
        {
            // The client is disposed when the block ends, which closes its connection; none of the
            // DAL calls below use it.
            using (SqlSugarClient db = BaseDB.GetInstance())
            {
                db.Insertable(new SoftwareInformation { software_information_id = "sw-1", software_name = "Deck 8x12", is_available = 1, rows = 8, columns = 12 }).ExecuteCommand();
                // sw-2 is stored with is_available 0, so sw-1 is the only seeded row with the
                // available flag asked for below.
                db.Insertable(new SoftwareInformation { software_information_id = "sw-2", software_name = "Old deck", is_available = 0 }).ExecuteCommand();
                db.Insertable(new Labware { labware_id = "lw-1", labware_name = "Plate 96", number_row = 8, number_column = 12 }).ExecuteCommand();
                db.Insertable(new Labware { labware_id = "lw-2", labware_name = "Plate 384", number_row = 16, number_column = 24 }).ExecuteCommand();
            }
            Console.WriteLine("Software in use: " + SoftwareInformationDB.Get((int)IsAvailableEnum.Yes).software_name);
            Console.WriteLine("Labware: " + string.Join(", ", LabwareDB.Get().Select(l => l.labware_name)));
            Labware plate = LabwareDB.Get("Plate 384");
            Console.WriteLine("Plate 384 grid: " + plate.number_row + " x " + plate.number_column);

            // New ids follow the largest stored one: if that is 7, A1 gets 8 and A2 gets 9.
            int id = LatticeDB.GetMaxID() + 1;
            LatticeDB.Add(new Lattice { lattice_id = id, software_information_id = "sw-1", lattice_num = "A1", lattice_X = 10, lattice_Y = 20 });
            LatticeDB.Add(new Lattice { lattice_id = id + 1, software_information_id = "sw-1", lattice_num = "A2", lattice_X = 30, lattice_Y = 20 });
            // Moves A1 from X 10 to X 12; the other fields are passed again with their earlier
            // values rather than left out.
            LatticeDB.Update(new Lattice { lattice_id = id, software_information_id = "sw-1", lattice_num = "A1", lattice_X = 12, lattice_Y = 20 });
            foreach (Lattice cell in LatticeDB.Get())
            {
                Console.WriteLine("Lattice " + cell.lattice_id + " " + cell.lattice_num + " at X " + cell.lattice_X + ", Y " + cell.lattice_Y);
            }
            Console.WriteLine("Lattices of sw-1: " + LatticeDB.Get("sw-1").Count);

            GripperCoordinateDB.Add(new GripperCoordinate { gripper_lattice_id = id, area_id = 0, software_information_id = "sw-1", device_arm_id = 1, lattice_num = "A1", gripper_model = 1, lattice_Z = 50 });
            // Same gripper_lattice_id as the previous row but area 1, so the two rows differ only
            // by area and Z.
            GripperCoordinateDB.Add(new GripperCoordinate { gripper_lattice_id = id, area_id = 1, software_information_id = "sw-1", device_arm_id = 1, lattice_num = "A1", gripper_model = 1, lattice_Z = 55 });
            // Targets the area-1 row only, raising its Z from 55 to 60; the area-0 row keeps Z 50.
            GripperCoordinateDB.Update(new GripperCoordinate { gripper_lattice_id = id, area_id = 1, software_information_id = "sw-1", device_arm_id = 1, lattice_num = "A1", gripper_model = 1, lattice_Z = 60 });
            // The four-argument lookup reads the area-0 row, so this prints 50; the five-argument
            // call below names area 1 and prints 60.
            Console.WriteLine("Gripper Z in area 0: " + GripperCoordinateDB.Get("sw-1", 1, "A1", 1).lattice_Z);
            Console.WriteLine("Gripper Z in area 1: " + GripperCoordinateDB.Get("sw-1", 1, "A1", 1, 1).lattice_Z);
            // Both gripper rows share the id chosen above, so the largest id is that id.
            Console.WriteLine("Largest gripper id: " + GripperCoordinateDB.GetMaxID());

            // Count 1 with X descending leaves only A2 at X 30; Single throws unless exactly one
            // lattice comes back.
            Lattice rightmost = BaseDB.GetList<Lattice>(1, c => c.software_information_id == "sw-1", c => c.lattice_X, OrderByType.Desc).Single();
            Console.WriteLine("Rightmost lattice: " + rightmost.lattice_num + " at X " + rightmost.lattice_X);
        }
    }
}
