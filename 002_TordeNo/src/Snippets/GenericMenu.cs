/*
 * Stacks menus so that only the top one is updated and drawn. GenericMenuManager holds up to 16
 * menus in a fixed array, with menuCount marking the top. addMenu and replaceMenu call Initialize
 * on the menu they place. back pops the top, raises evtGoBackMenu, then calls gotFocusFromBack on
 * the menu now exposed.
 */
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

    class GenericMenuManager {
        int menuCount = 0;
        const int MaxStackedMenus = 16;
        GenericMenu[] menuStack = new GenericMenu[MaxStackedMenus];

        /// <summary>
        /// Only resets the count; old entries stay in the array until they are overwritten.
        /// </summary>
        public void clear() {
            menuCount = 0;
        }

        public void addMenu(GenericMenu menu) {
            // A push beyond 16 menus is dropped silently, and that menu is never initialized.
            if (menuCount >= MaxStackedMenus)
                return;
            menuStack[menuCount++] = menu;
            menu.Initialize();
        }

        public void replaceMenu(GenericMenu menu) {
            if (menuCount > MaxStackedMenus)
                return;
            // Overwrites the top slot in place, so the count ends where it started.
            menuCount--;
            menuStack[menuCount++] = menu;
            menu.Initialize();
        }

        // menuCount is either set by back or by addMenu, but always bigger than 0 when
        // back is called.
        public delegate void GoBackMenu();
        public GoBackMenu evtGoBackMenu;

        public void back() {
            if (menuCount > 0) {
                menuCount--;

                if (evtGoBackMenu != null) {
                    evtGoBackMenu();
                }

                if (menuCount > 0)
                    menuStack[menuCount - 1].gotFocusFromBack();
            }
        }

        public GenericMenu getCurrentMenu() {
            if (menuCount <= 0)
                return null;
            return menuStack[menuCount - 1];
        }

        public void Update(TordeNoTime gameTime) {
            if (menuCount > 0)
                menuStack[menuCount - 1].Update(gameTime);
        }

        public void Draw(TordeNoTime gameTime) {
            if (menuCount > 0)
                menuStack[menuCount - 1].Draw(gameTime);
        }
    }
}
