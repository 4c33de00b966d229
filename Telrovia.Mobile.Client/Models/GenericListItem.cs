/*
 * Wraps a GenericItem as a list entry that can delete itself. The constructor copies the record's
 * fields and keeps the collection the entry sits in. DeleteCommand asks the user to confirm
 * through the shared Util, then removes this entry from that collection.
 */
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Windows.Input;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.Models
{
    /// <summary>
    /// A data holder for making magic happen with generic records.
    /// </summary>
    public sealed class GenericListItem : GenericItem
    {
        #region Private Fields

        /// <summary>
        /// The collection that DeleteCommand removes this entry from. It may be null, and then a
        /// confirmed delete changes nothing.
        /// </summary>
        private readonly ObservableCollection<GenericListItem> _containingCollection;

        private readonly GenericItemType _itemType;

        #endregion

        #region Constructors

        /// <summary>
        /// Copies each field from item one by one, so a field added to GenericItem stays at its
        /// default here until it is added to this list.
        /// </summary>
        public GenericListItem(GenericItem item, ObservableCollection<GenericListItem> containingCollection, GenericItemType itemType)
        {
            Date = item.Date;
            Description = item.Description;
            GenericDateTime1 = item.GenericDateTime1;
            GenericDateTime2 = item.GenericDateTime2;
            GenericDateTime3 = item.GenericDateTime3;
            GenericNumber1 = item.GenericNumber1;
            GenericNumber2 = item.GenericNumber2;
            GenericNumber3 = item.GenericNumber3;
            GenericString1 = item.GenericString1;
            GenericString2 = item.GenericString2;
            GenericString3 = item.GenericString3;
            GuidId = item.GuidId;
            Id = item.Id;
            Money = item.Money;
            Name = item.Name;
            Url = item.Url;
            UserName = item.UserName;

            _containingCollection = containingCollection;
            _itemType = itemType;
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Reads Util.Current on every access instead of caching it, so each call uses whichever
        /// instance is current at that moment.
        /// </summary>
        private static Util Util => Util.Current;

        #endregion

        #region Public Properties

        /// <summary>
        /// A new Command is built on each read of this property, so each binding or caller gets its
        /// own instance.
        /// </summary>
        public ICommand DeleteCommand => new Command(async () =>
        {
            var question = await Util.ShowQuestion("Are you sure you want to delete the selected item?",
                "Are you sure?", "Yes", "No");

            // Removal happens only when ShowQuestion returns true. Removing from an
            // ObservableCollection raises CollectionChanged, which updates any list bound to it.
            if (question)
            {
                _containingCollection?.Remove(this);
            }
        });

        #endregion
    }
}
