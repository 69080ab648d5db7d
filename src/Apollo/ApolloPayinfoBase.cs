/*
 * Extends the base action buffer with an integer Name field, encoded and decoded right after the
 * base fields.
 */
using UnityEngine;
using UnityEngine.UI;
using ApolloTdr;

namespace Apollo
{
    public abstract class ApolloPayInfoBase : ApolloActionBufferBase
    {
        /// <summary>
        /// 名字
        /// </summary>
        public int Name;

        public ApolloPayInfoBase()
        {
        }

        public ApolloPayInfoBase(int action) : base(action)
        {
        }

        #region 数据编解码
        protected override void BeforeEncode(ApolloBufferWriter writer)
        {
            // Base data is written first, and BeforeDecode reads in the same order; reordering
            // either side misaligns the fields.
            base.BeforeEncode(writer);
            writer.Write(Name);
        }

        protected override void BeforeDecode(ApolloBufferReader reader)
        {
            base.BeforeDecode(reader);
            reader.Read(ref Name);
        }
        #endregion
    }
}
