/*
 * Carries one AUTOCLASSSET row to SaveAutoClassSet, which inserts it when FID is 0 and otherwise
 * updates that row.
 */
namespace AutoClassLibrary
{
    /// <summary>
    /// 分班设置（一次分班）
    /// </summary>
    public class SetModel
    {
        public int FID { get; set; }
        public string FName { get; set; }
        public int FCourse { get; set; }
        public int FClass { get; set; }
        /// <summary>
        /// When true, saving clears the current flag on every other division.
        /// </summary>
        public bool FCurrent { get; set; }
        public bool FFlag { get; set; }
        public string FType { get; set; }
        public int FMin { get; set; }
    }
}
