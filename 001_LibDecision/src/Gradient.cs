using System;

namespace LibDecision
{
    public class Gradient
    {
        /// <summary>
        /// The parameterless constructor is needed for XML serialization; empty colours give an
        /// incomplete CSS gradient.
        /// </summary>
        public Gradient()
        {
            Degrees = 0;
            HtmlColor1 = "";
            HtmlColor2 = "";
        }

        /// <summary>
        /// Degrees goes into CSS as "{degrees}deg", for example 90 gives "90deg".
        /// </summary>
        public Gradient(int degrees, string htmlColor1, string htmlColor2)
        {
            Degrees = degrees;
            HtmlColor1 = htmlColor1;
            HtmlColor2 = htmlColor2;
        }

        //Angle of the gradient in degrees
        public int Degrees { get; set; }
        
        //Start color of the gradient
        public string HtmlColor1 { get; set; }
        
        //End color of the gradient
        public string HtmlColor2 { get; set; }
    }
}
