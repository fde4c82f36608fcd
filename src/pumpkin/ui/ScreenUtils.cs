/*
 * Static helpers that place a display object against the stage edges or centre, using its bounds
 * in root space. Each reads the object's width and height from getBounds and then sets x and y.
 * Only center and the x step of bottomCenter also subtract the bounds offset.
 */
using pumpkin.display;
using pumpkin.geom;

namespace pumpkin.ui
{
    public class ScreenUtils
    {
        public ScreenUtils()
        {
        }

        /// <summary>
        /// Sets x so the object's width ends at the stage width, e.g. stage 800, width 200 gives x
        /// 600. The bounds offset is not subtracted.
        /// </summary>
        public static void alignRight(Stage stage, DisplayObject disp)
        {
            Rectangle rect = disp.getBounds(disp.root);
            disp.x = stage.stageWidth - rect.width;
        }

        /// <summary>
        /// 	调整一个组件的位置到底部，不包括滤镜
        /// </summary>
        public static void bottom(Stage stage, DisplayObject disp)
        {
            Rectangle rect = disp.getBounds(disp.root);
            disp.y = stage.stageHeight - rect.height;
        }

        /// <summary>
        /// 	调整一个组件的位置为下中，不包含滤镜效果
        /// </summary>
        public static void bottomCenter(Stage stage, DisplayObject disp)
        {
            Rectangle rect = disp.getBounds(disp.root);
            disp.x = stage.stageWidth / 2f - rect.width / 2f;
            disp.y = stage.stageHeight / 2f - rect.height / 2f; // 先到正中心
            disp.x -= rect.x;
            // This replaces the centred y, so only the horizontal centring is kept, and rect.y is
            // not subtracted here.
            disp.y = stage.stageHeight - rect.height;
        }

        /// <summary>
        /// 调整一个组件的位置为下左，不包括滤镜效果
        /// </summary>
        public static void bottomLeft(Stage stage, DisplayObject disp)
        {
            Rectangle rect = disp.getBounds(disp.root);
            disp.x = 0f;
            disp.y = stage.stageHeight - rect.height;
        }

        /// <summary>
        /// 	下右
        /// </summary>
        public static void bottomRight(Stage stage, DisplayObject disp)
        {
            Rectangle rect = disp.getBounds(disp.root);
            disp.x = stage.stageWidth - rect.width;
            disp.y = stage.stageHeight - rect.height;
        }

        /// <summary>
        /// 调整一个组件的位置到中间，不包括滤镜效果
        /// </summary>
        public static void center(Stage stage, DisplayObject disp)
        {
            Rectangle rect = disp.getBounds(disp.root);
            disp.x = stage.stageWidth / 2f - rect.width / 2f;
            disp.y = stage.stageHeight / 2f - rect.height / 2f;
            // Subtracting the bounds offset lines up the visible content, e.g. stage 800x600 and
            // bounds 200x100 at (10,20) give (290,230).
            disp.x -= rect.x;
            disp.y -= rect.y;
        }
    }
}
