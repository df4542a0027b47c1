/*
 * Print density choice that pairs a display key with a value and a recommend flag. The
 * three-argument constructor sets only those fields, leaving blrecommend and norecommend at zero.
 */
namespace Cyveza.Interface.Saas.Models
{
    public class PrintDensityOption
    {
        public PrintDensityOption()
        {
        }

        public PrintDensityOption(string key, int val, int recommend)
        {
            this.key = key;
            this.val = val;
            this.recommend = recommend;
        }

        public string key { get; set; }

        public int val { get; set; }

        /// <summary>
        /// 标记是否为推荐档次1为是
        /// </summary>
        public int recommend { get; set; }

        public int blrecommend { get; set; }

        public int norecommend { get; set; }
    }
}
