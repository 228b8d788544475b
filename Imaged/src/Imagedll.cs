/*
 * Looks up an image in the project's embedded resources by joining a skin name and a file name,
 * then keeps it in a public field that the Img property also exposes.
 */
using System;
using System.Drawing;

namespace Imaged

{
    public class Imagedll 
    {
        public Image Img
        {
            get
            {
                return this.img;
            }
            set
            {
                this.img = value;
            }
        }

        public Image img = null;
        public Imagedll(String skin, String filename)
        {
           
            if (skin == "blue")
            {
                getimage(skin + filename);
            }
            else if (skin == "green")
            {
                getimage(skin + filename);
            }
            else
            {
                // Any other theme value is joined the same way; a weather name comes with an
                // empty file name.
                getimage(skin + filename);
            }
        }
       
       
        /// <summary>
        /// Leaves img null until a caller sets Img.
        /// </summary>
        public Imagedll()
        {
            
        }

        void getimage(String s)
        {
            // If no resource has this name, GetObject returns null and img stays null.
            img = (Image)Properties.Resources.ResourceManager.GetObject(s);
        }
    }
}
