/*
 * Pairs a server item record with the item config looked up by entry. The entry-and-count
 * constructor creates a server record that holds only the count.
 */
using UnityEngine;

public class ItemModel : BaseModel {
    public Net.Item NetItem;//网络层物品信息
    public Cfg.Item CfgItem;//配置信息

    public ItemModel(Net.Item _NetData) {
        this.NetItem = _NetData;
        this.CfgItem = ConfigManager.I.getByEntry<Cfg.Item>(this.NetItem.item_entry);
    }

    public ItemModel(int entry, int count)
    {
        this.CfgItem = ConfigManager.I.getByEntry<Cfg.Item>(entry);
        NetItem = new Net.Item();
        NetItem.count = count;
    }
}
