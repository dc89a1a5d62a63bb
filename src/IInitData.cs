/// <summary>
/// Arguments are positional and untyped, so callers must keep the order and types given below.
/// </summary>
public interface IInitData
{
    /* 2~n个参数
	 * 参    数
	 * 0.InitData.IMAGE         Sprite 图片
	 * 1.InitData.PRO_ID        int 卡片ID
	 * 2.InitData.COUNT         int  数目
	 * 3.InitData.MODEL         int  0-简单 1-详细
	 * 4.InitData.COLOR         string 字体颜色
	 * 可选参数
	 * 5.InitData.BOTTOM_COLOR  string 底框颜色
	 * */
    void Init(params object[] parameter);
}
