/*
 * Seven article kinds; MAIN is 0 and the default, and INFO_INPUT is 6.
 */
namespace quaridex.enums
{
    public enum SalesArticleType {

        MAIN,
        TENDER,
        COURSE_COMPILATION,
        SORTORDER,
        RELEASEORDER,
        INFORMATION,
        INFO_INPUT
    }
}
