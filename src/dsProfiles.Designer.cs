using System.Data;
namespace HDWall {
    
    
    public class dsProfiles : DataSet {
        
        public dsProfiles() {
            this.DataSetName = "dsProfiles";
            DataTable profiles = this.Tables.Add("Profiles");
            profiles.Columns.Add("Name", typeof(string));
            profiles.Columns.Add("TopManila", typeof(string));
            profiles.Columns.Add("BottomManila", typeof(string));
            profiles.Columns.Add("LeftManila", typeof(string));
            profiles.Columns.Add("RightManila", typeof(string));
            profiles.Columns.Add("Default", typeof(bool));
            profiles.Columns.Add("UseCFCCompression", typeof(bool));
            profiles.Columns.Add("UltraHQCompression", typeof(bool));
            profiles.Columns.Add("PBOffset", typeof(int));
        }
        
        public DataTable Profiles {
            get {
                return this.Tables["Profiles"];
            }
        }
    }
}
