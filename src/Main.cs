namespace DamoYijinjing {
    using System;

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
    /// The current posture (1 to 12), its picture, and the view type (1 picture, 2 method, 3 verse).
    /// The program opens on posture 1 in the picture view.
    /// </summary>
    public class Common {
        public int MethodIndex = 1;
        public int PictureIndex = 1;
        public int TypeIndex = 1;
    }
}
