using HDWall; 
namespace HDWall.dsProfilesTableAdapters {
    
    
    public class dsProfiles {
        
        public dsProfiles() {
        }
    }
}
