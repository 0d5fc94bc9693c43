// Stand-in for the NativeUI library: only the members the den mod calls. Texts and sprites are
// not rendered; Draw puts them on the script host stand-in's screen (GTA.StandIn.Screen).
using System.Drawing;
using GTA;

namespace NativeUI
{
    public class UIMenu
    {
        /// <summary>The screen size scaled to a height of 1080, kept at a 16:9 ratio.</summary>
        public static SizeF GetScreenResolutionMantainRatio()
        {
            return new SizeF(1920f, 1080f);
        }
    }

    public class UIResText
    {
        public enum Alignment
        {
            Left,
            Centered,
            Right
        }

        public string Caption;

        public UIResText(string caption, Point position, float scale, Color color, GTA.Font font, Alignment justify)
        {
            Caption = caption;
        }

        public void Draw()
        {
            StandIn.Show("text: " + Caption);
        }
    }

    public class Sprite
    {
        public string TextureDict;
        public string TextureName;

        public Sprite(string textureDict, string textureName, Point position, Size size, float heading, Color color)
        {
            TextureDict = textureDict;
            TextureName = textureName;
        }

        public void Draw()
        {
            StandIn.Show("sprite: " + TextureDict + "/" + TextureName);
        }
    }
}
