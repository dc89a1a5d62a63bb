public class LanguageControlManager
{
    // Which of a table text's three language columns is shown; 0 is the first.
    public int mLanguageTableIndex = 0;
}
