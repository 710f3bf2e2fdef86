using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using TordeNo;

namespace Snippets {
    abstract class GenericMenu {

        public abstract void Initialize();

        public abstract void Draw(TordeNoTime gameTime);

        public virtual void gotFocusFromBack() {
        }

        public virtual void Update(TordeNoTime gameTime) {
        }
    }

    /// <summary>
    /// Stack of up to 16 menus, where only the top menu is updated and drawn.
    /// </summary>
    class GenericMenuManager {
        int currentMenu = 0;
        const int MaxStackedMenus = 16;
        GenericMenu[] menuStack = new GenericMenu[MaxStackedMenus];

        /// <summary>
        /// Only the count is reset, and the old entries stay in the array until they are
        /// overwritten.
        /// </summary>
        public void clear() {
            currentMenu = 0;
        }

        public void addMenu(GenericMenu menu) {
            // A push onto a full stack is silently dropped and Initialize is not called.
            if (currentMenu >= MaxStackedMenus)
                return;
            menuStack[currentMenu++] = menu;
            menu.Initialize();
        }

        public void replaceMenu(GenericMenu menu) {
            if (currentMenu > MaxStackedMenus)
                return;
            // Replaces the top entry; on an empty stack, index -1 would be used.
            currentMenu--;
            menuStack[currentMenu++] = menu;
            menu.Initialize();
        }

        // currentMenu is either set by back or by addMenu, but always bigger than 0 when
        // back is called.
        public delegate void GoBackMenu();
        public GoBackMenu evtGoBackMenu;

        public void back() {
            if (currentMenu > 0) {
                // The menu is popped before the callback, so getCurrentMenu inside evtGoBackMenu
                // returns the new top.
                currentMenu--;

                if (evtGoBackMenu != null) {
                    evtGoBackMenu();
                }

                if (currentMenu > 0)
                    menuStack[currentMenu - 1].gotFocusFromBack();
            }
        }

        public GenericMenu getCurrentMenu() {
            if (currentMenu <= 0)
                return null;
            return menuStack[currentMenu - 1];
        }

        public void Update(TordeNoTime gameTime) {
            if (currentMenu > 0)
                menuStack[currentMenu - 1].Update(gameTime);
        }

        public void Draw(TordeNoTime gameTime) {
            if (currentMenu > 0)
                menuStack[currentMenu - 1].Draw(gameTime);
        }
    }
}
