/*
 * Plain counts of lanes in one direction and how many are monitored for volume, class and weight;
 * nothing here ties the numbers together.
 */
namespace Tmg
{
    public class LaneCounts
    {
        public int TotalInDirection { get; set; }
        
        public int MonitoredForVolume { get; set; }
        
        public int MonitoredForClass { get; set; }
        
        public int MonitoredForWeight { get; set; }
    }
}
