/*
 * Plain data: id, name, a hero id with its HeroPro, and an ElitePro dictionary created empty.
 */
using System.Collections.Generic;

public class EliteChapterPro
{
    public int tId;
    public string tName;
    public int tHeroProId;
    public HeroPro mHeroPro;
    public Dictionary<int, ElitePro> mEliteProList = new Dictionary<int, ElitePro>();
}
