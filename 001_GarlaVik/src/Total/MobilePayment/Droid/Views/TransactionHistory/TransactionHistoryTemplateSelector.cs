using _Microsoft.Android.Resource.Designer;
using Android.Content.Res;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace Total.MobilePayment.Droid.Views.TransactionHistory
{

    // Chooses the item layout of the transaction history list at run time,
    // based on the kind of transaction each item holds.

    public class TransactionHistoryTemplateSelector : MvxTemplateSelector<TransactionResultEx>
    {
        /// <summary>
        /// The view type already is a layout resource id, so it is returned unchanged. This method
        /// and SelectItemViewType must stay in step.
        /// </summary>
        public override int GetItemLayoutId(int fromViewType)
        {
            // because our item layout id matches the fromViewType which we determine
            // in SelectItemViewType, we can just return the fromViewType here
            return fromViewType;
        }

        /// <summary>
        /// Any status other than InsideStorePurchase falls through to the fuel layout, including
        /// statuses added later.
        /// </summary>
        protected override int SelectItemViewType(TransactionResultEx forItemObject)
        {
            //we only have 2 item types, so simple logic here, and we return the item's layout id that we want

            if (forItemObject.TransactionStatus == eTransactionStatusType.InsideStorePurchase)
            {
                return Resource.Layout.transactionhistory_insidestore_listitem;
            }
            else
            {
                return Resource.Layout.transactionhistory_fuel_listitem;
            }
        }
    }
}
