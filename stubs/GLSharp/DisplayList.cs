// Stand-in for the GLSharp library: one GL display list.
using OpenTK.Graphics.OpenGL;

namespace GLSharp
{
    /// <summary>
    /// A named GL display list.
    /// </summary>
    public class DisplayList
    {
        #region メンバ変数宣言

        readonly int list;

        #endregion

        #region メソッド

        public DisplayList(string name)
        {
            list = GL.GenLists(1);
        }

        public void NewList(ListMode mode)
        {
            GL.NewList(list, mode);
        }

        public void EndList()
        {
            GL.EndList();
        }

        public void CallList()
        {
            GL.CallList(list);
        }

        public void Dispose()
        {
            GL.DeleteLists(list, 1);
        }

        #endregion
    }
}
