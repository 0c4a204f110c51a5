// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): DTGSVItems, the item list of one view (built on
// the applet item manager with the view's handle), and DTGSVItem, one registered item of it. Sequence,
// record and menu managers are built on a DTGSVItems.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSVItem
    {
        internal DTGSVItem(int handle, string name, bool shadow, int groupHandle, DTGSVItemType itemType)
        {
            ItemHandle = handle;
            ItemName = name;
            Shadow = shadow;
            GroupHandle = groupHandle;
            ItemType = itemType;
        }

        public int ItemHandle { get; private set; }
        public string ItemName { get; private set; }
        public bool Shadow { get; private set; }
        public int GroupHandle { get; private set; }
        public DTGSVItemType ItemType { get; private set; }
    }

    public class DTGSVItems
    {
        private readonly IAppletItemManager _manager;
        private readonly AppletItemManager _items;
        private readonly int _viewHandle;
        // In the order of registration; an item may be registered for its value and as shadow side by side.
        private readonly List<DTGSVItem> _registered = new List<DTGSVItem>();

        public DTGSVItems(IAppletItemManager clsAppletItemManager, int lViewHandle)
        {
            _manager = clsAppletItemManager;
            _items = clsAppletItemManager as AppletItemManager;
            _viewHandle = lViewHandle;
        }

        public IAppletItemManager AppletItemManager
        {
            get { return _manager; }
        }

        internal Dtm Dtm
        {
            get { return _items.Dtm; }
        }

        internal int ViewHandle
        {
            get { return _viewHandle; }
        }

        #region Registration

        public DTGSVItem Register(DataTypeId type, string itemName, bool shadow, DTGSVItemType itemType)
        {
            return Register(type, itemName, shadow, -1, 0, itemType);
        }

        public DTGSVItem Register(DataTypeId type, string itemName, bool shadow, int groupHandle, DTGSVItemType itemType)
        {
            return Register(type, itemName, shadow, groupHandle, 0, itemType);
        }

        /// <summary>Registers the view at the item's value or shadow; a registration of the other kind stays. Null for
        /// unknown items.</summary>
        public DTGSVItem Register(DataTypeId type, string itemName, bool shadow, int groupHandle, int cycleTime, DTGSVItemType itemType)
        {
            int handle = 0;
            lock (_registered)
            {
                if (_manager.fncRegisterViewAtAppletItem(itemName, shadow, _viewHandle, ref handle, 0, (short)cycleTime) != GeneralCodes.OK)
                    return null;
                ItemDefinition def = _items.Store.Get(handle).Def;
                var item = new DTGSVItem(handle, itemName, shadow, groupHandle >= 0 ? groupHandle : def.GroupHandle, itemType);
                _registered.RemoveAll(i => i.ItemName == itemName && i.Shadow == shadow);
                _registered.Add(item);
                return item;
            }
        }

        public void UnRegister(DTGSVItem item)
        {
            if (item != null)
                UnRegister(item, item.Shadow);
        }

        public void UnRegister(DTGSVItem item, bool shadow)
        {
            if (item == null)
                return;
            lock (_registered)
            {
                _manager.fncUnRegisterViewAtAppletItem(_viewHandle, item.ItemHandle, shadow);
                _registered.RemoveAll(i => i.ItemName == item.ItemName && i.Shadow == shadow);
            }
        }

        /// <summary>The item's registration made last (value or shadow), or null.</summary>
        public DTGSVItem GetItemByName(string itemName)
        {
            lock (_registered)
                return _registered.LastOrDefault(i => i.ItemName == itemName);
        }

        /// <summary>An item registered here (its registration made last), else any item of the manager (as registered
        /// without shadow), else null.</summary>
        public DTGSVItem GetItemByHandle(int itemHandle)
        {
            lock (_registered)
            {
                DTGSVItem item = _registered.LastOrDefault(i => i.ItemHandle == itemHandle);
                ItemSlot slot = item == null ? _items.Store.Get(itemHandle) : null;
                return slot == null ? item : new DTGSVItem(itemHandle, slot.Def.Name, false, slot.Def.GroupHandle, DTGSVItemType.general_svd_item);
            }
        }

        /// <summary>Registers the private FDT items a view writes to ask the frame for the About window.</summary>
        public bool RegisterFDTItems()
        {
            return Register(DataTypeId.ASCII, "&&private_FDT&&FDT_InvokeId", false, DTGSVItemType.general_svd_item) != null
                && Register(DataTypeId.ASCII, "&&private_FDT&&ActiveX_Viewname", false, DTGSVItemType.general_svd_item) != null
                && Register(DataTypeId.ASCII, "&&private_FDT&&FDT_Operation", false, DTGSVItemType.general_svd_item) != null;
        }

        public void Dispose()
        {
            lock (_registered)
            {
                foreach (DTGSVItem item in _registered)
                    _manager.fncUnRegisterViewAtAppletItem(_viewHandle, item.ItemHandle, item.Shadow);
                _registered.Clear();
            }
        }

        #endregion

        #region Values

        public object GetItemCurrentValue(DTGSVItem item)
        {
            return item == null ? null : GetItemCurrentValue(item.ItemName, item.Shadow);
        }

        /// <summary>The value of the kind of the item's registration made last here: the device value of a shadow
        /// registration once it has been read, else the item value.</summary>
        public object GetItemCurrentValue(string itemName)
        {
            DTGSVItem item = GetItemByName(itemName);
            object value = item != null && item.Shadow ? GetItemCurrentValue(itemName, true) : null;
            return value ?? GetItemCurrentValue(itemName, false);
        }

        public object GetItemCurrentValue(string itemName, bool shadow)
        {
            ItemSlot slot = _items.Store.Find(itemName);
            return slot == null ? null : _items.Store.Read(slot, shadow);
        }

        private GeneralCodes GetCurrent<T>(string itemName, Func<object, T> convert, ref T value)
        {
            ItemSlot slot = _items.Store.Find(itemName);
            if (slot == null)
                return GeneralCodes.UnknownItem;
            try
            {
                value = convert(_items.Store.Read(slot, false));
                return GeneralCodes.OK;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return GeneralCodes.InvalidType;
            }
        }

        public GeneralCodes GetItemCurrentBoolValue(string itemName, ref bool value)
        {
            return GetCurrent(itemName, v => Convert.ToBoolean(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetItemCurrentFloatValue(string itemName, ref float value)
        {
            return GetCurrent(itemName, v => Convert.ToSingle(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetItemCurrentUIntValue(string itemName, ref int value)
        {
            return GetCurrent(itemName, v => Convert.ToInt32(v, CultureInfo.InvariantCulture), ref value);
        }

        /// <summary>Type and range checked write; the views registered at the item are notified of a change, its bound
        /// controls drop their pending edit.</summary>
        public GeneralCodes PutItemValue(string itemName, object value)
        {
            ItemSlot slot = _items.Store.Find(itemName);
            return slot == null ? GeneralCodes.UnknownItem : _items.PutValue(slot, value);
        }

        /// <summary>Text of a DDM enumeration table (by table or item name): "0=RES_KEY|1=RES_KEY2|...".</summary>
        public string FncEnumFromDdm2String(string format)
        {
            return _items.Store.EnumTable(format);
        }

        #endregion

        #region Sequences and DTM services

        public GeneralCodes StartSequence(string sequenceName)
        {
            return Dtm.Sequences.Enqueue(sequenceName);
        }

        public GeneralCodes ForceSequence(string sequenceName)
        {
            return Dtm.Sequences.Enqueue(sequenceName);
        }

        /// <summary>Applies the device values of the last run of the sequence to the items (read items: value = shadow; written items: shadow = device).</summary>
        public GeneralCodes StartAdjust(string sequenceName)
        {
            return Dtm.Sequences.Apply(sequenceName);
        }

        public string FetchHelpFileName()
        {
            return Dtm.Setting("HelpFile");
        }

        public void CloseActivex(string invokeId)
        {
            Dtm.RequestClose(invokeId);
        }

        public void Connect(string arg)
        {
            Dtm.Connect();
        }

        /// <summary>Stores the DTM's data set (the item values of the device items) as its database copy.</summary>
        public void SaveToDatabase(string arg)
        {
            Dtm.SaveToDatabase();
        }

        /// <summary>Sets &amp;&amp;private&amp;&amp;CurrentSource: 2 when the data set equals the device values, else 1.</summary>
        public void CompareDeviceAndInstanceDataset()
        {
            bool same = _items.Store.All.Where(s => s.Def.IsDeviceItem).All(s => ItemStore.SameValue(s.Value, s.Shadow));
            ItemSlot source = _items.Store.Find("&&private&&CurrentSource");
            if (source != null)
                _items.Store.Write(source, same ? 2 : 1, false);
        }

        #endregion
    }
}
