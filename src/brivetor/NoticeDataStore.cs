/*
 * Registers an empty data store under the NoticeDataStore tag; Init does nothing.
 */
using UnityEngine;
using Deploy;
using PkgRes;
namespace brivetor
{
    public class NoticeDataStore : DataStore
    {
        public NoticeDataStore() : base((int)DataStoreTags.NoticeDataStore)
        {
        }
        
        public void Init()
        {
        }
    }
}
