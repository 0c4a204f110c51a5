// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): the DTM's menus (DTGMenuManager, DTGMenu).
// The state of menu X is the item "&&Menu_State&&X" (a Double: bit 1 visible, 2 active, 4 checked).
// EnableDisableMenus sets every added menu to 3 (visible and active), except that while not connected
// the menus listed in Data/Dtm.settings "OnlineMenus=" (comma separated) and Connect itself are 1 (visible only).
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGMenu
    {
        internal DTGMenu(string name, MenuType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }

        public MenuType Type { get; private set; }
    }

    public class DTGMenuManager
    {
        private readonly DTGSVItems _items;
        private readonly List<DTGMenu> _menus = new List<DTGMenu>();

        public DTGMenuManager(DTGSVItems items)
        {
            _items = items;
        }

        public void AddMenu(string menuName, MenuType type)
        {
            if (_items.Register(DataTypeId.DOUBLE, "&&Menu_State&&" + menuName, false, DTGSVItemType.general_svd_item) != null
                && GetMenu(menuName) == null)
            {
                _menus.Add(new DTGMenu(menuName, type));
                _items.Dtm.AddMenu(menuName);
            }
        }

        public void EnableDisableMenus(ConnectState state)
        {
            var online = _items.Dtm.Setting("OnlineMenus").Split(',').Select(m => m.Trim()).ToList();
            online.Add("Connect");
            foreach (DTGMenu menu in _menus)
            {
                double value = state == ConnectState.ONLINE || !online.Contains(menu.Name) ? 3 : 1;
                _items.PutItemValue("&&Menu_State&&" + menu.Name, value);
            }
        }

        public DTGMenu GetMenu(string menuIdentifier)
        {
            return _menus.FirstOrDefault(m => m.Name == menuIdentifier);
        }
    }
}
