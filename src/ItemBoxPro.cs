/*
 * Plain box data: id, texts, image, opening level, needed key id and its ItemPro, and a reward
 * list created empty.
 */
using System.Collections.Generic;

public class ItemBoxPro
{
    public int tId;
    public string tName;
    public string tDesc;
    public string tIconDesc;
    public string tImg;
    public int tOpenLv;
    public string tUnOpenStr;
    public int tNeedKeyId;
    public ItemPro mNeedKitPro;
    public List<ItemBoxRewardPro> mItemBoxRewardPro = new List<ItemBoxRewardPro>();
}
