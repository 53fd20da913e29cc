namespace Brimeto.Ag.FarmModel.Scouting
{
    public class Helper
    {
        /// <summary>
        /// Null, empty or unparsable input gives 0 rather than throwing.
        /// </summary>
        public static double ToDouble(object obj)
        {
            double d;
            if (obj!= null && obj.ToString().Length != 0 && double.TryParse(obj.ToString(), out d))
            {
                return d;
            }
            return 0d;
        }
    }
}
