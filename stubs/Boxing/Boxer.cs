// Stand-in for Boxing.Boxer, the store that hides the project's own strings (function names, SQL
// templates, error text) from a reader. Nothing is decoded here: each entry answers with a
// placeholder that names the id asked for, so callers run and their branches can be followed.
namespace Boxing
{
    public static class Boxer
    {
        public static string UZTBU9cDiC(int id)
        {
            return "Boxer(" + id + ")";
        }
    }
}
