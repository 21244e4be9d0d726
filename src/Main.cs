namespace DamoYijinjing {
    /// <summary>
    /// Holds the state shared by the screens, outside any one form.
    /// </summary>
    public class Main {
        /// <summary>
        /// The posture, picture and view type that the screen shows.
        /// </summary>
        public static Common common = new Common();
    }

    /// <summary>
    /// The program opens on posture 1 in the picture view.
    /// </summary>
    public class Common {
        /// <summary>
        /// 功式, 1 to 12.
        /// </summary>
        public int MethodIndex = 1;
        /// <summary>
        /// The picture of that posture.
        /// </summary>
        public int PictureIndex = 1;
        /// <summary>
        /// 1 picture, 2 method text, 3 verse.
        /// </summary>
        public int TypeIndex = 1;
    }
}
