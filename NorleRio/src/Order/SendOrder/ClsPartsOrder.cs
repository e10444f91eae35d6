/*
 * Builds an outgoing parts order in memory. ClsPartsOrder owns one SendOrder in Request, whose
 * properties hold the header values and whose AddPartToOrder appends parts. Each added Part gets
 * the next line number, starting at 1, and a quantity parsed from text. Parts hands back an array
 * built from the stored parts, or null while no part has been added. Nothing here checks or sends
 * the order; header fields stay at empty strings, false or DateTime.MinValue until they are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorleRio.Order.SendOrder
{
    class ClsPartsOrder
    {
        /// <summary>
        /// Created together with the outer object, so Request is never null unless a caller assigns
        /// another SendOrder to this field.
        /// </summary>
        internal SendOrder Request = new SendOrder();

        internal class SendOrder
        {
            private string _DealerCode = string.Empty;
            private string _DocumentID = string.Empty;
            private string _OrderNumber = string.Empty;
            /// <summary>
            /// new DateTime() is DateTime.MinValue, so an order date that was never set reads as
            /// that value rather than as a missing date.
            /// </summary>
            private DateTime _OrderDate = new DateTime();
            private string _OrderType = string.Empty;
            private string _ShipPriority = string.Empty;
            private string _AltShipPriority = string.Empty;
            private string _ReferenceNumber = string.Empty;
            /// <summary>
            /// Filled once in the constructor and exposed only through a get-only property, so
            /// callers can change its contents but cannot swap the instance.
            /// </summary>
            private clsSend _AppArea;
            private bool _AllowCrossShip;
            private bool _AllowBackorder;
            private bool _ShipTo;
            /// <summary>
            /// Stays null until the first AddPartToOrder call creates it. Keys are zero-based and
            /// equal each part's LineNumber minus one. Nothing in this class removes an entry, so
            /// the keys always run from 0 to Count - 1 and never collide.
            /// </summary>
            private Dictionary<int, Part> _PartList;

            internal SendOrder()
            {
                _AppArea = new clsSend();
            }

            internal clsSend AppArea
            {
                get { return _AppArea; }
            }

            internal string DealerCode
            {
                get
                {
                    return _DealerCode;
                }
                set
                {
                    _DealerCode = value;
                }
            }
            internal string DocumentID
            {
                get
                {
                    return _DocumentID;
                }
                set
                {
                    _DocumentID = value;
                }
            }

            internal string OrderNumber
            {
                get
                {
                    return _OrderNumber;
                }
                set
                {
                    _OrderNumber = value;
                }
            }

            internal DateTime OrderDate
            {
                get
                {
                    return _OrderDate;
                }
                set
                {
                    _OrderDate = value;
                }
            }

            internal string OrderType
            {
                get
                {
                    return _OrderType;
                }
                set
                {
                    _OrderType = value;
                }
            }

            internal string ShipPriority
            {
                get
                {
                    return _ShipPriority;
                }
                set
                {
                    _ShipPriority = value;
                }
            }

            internal string AltShipPriority
            {
                get
                {
                    return _AltShipPriority;
                }
                set
                {
                    _AltShipPriority = value;
                }
            }

            internal string ReferenceNumber
            {
                get
                {
                    return _ReferenceNumber;
                }
                set
                {
                    _ReferenceNumber = value;
                }
            }

            internal bool AllowCrossShip
            {
                get
                {
                    return _AllowCrossShip;
                }
                set
                {
                    _AllowCrossShip = value;
                }
            }

            internal bool AllowBackorder
            {
                get
                {
                    return _AllowBackorder;
                }
                set
                {
                    _AllowBackorder = value;
                }
            }

            internal bool ShipTo
            {
                get
                {
                    return _ShipTo;
                }
                set
                {
                    _ShipTo = value;
                }
            }

            /// <summary>
            /// Returns null, not an empty array, before any part is added. Each call builds a new
            /// array, so resizing it or replacing its elements leaves the order unchanged. The Part
            /// objects in it are the stored instances, though, and changes to their properties do
            /// reach the order.
            /// </summary>
            internal Part[] Parts
            {
                get
                {
                    if (this._PartList == null)
                        return null;

                    Part[] clsParts = new Part[_PartList.Count];
                    _PartList.Values.CopyTo(clsParts, 0);

                    return clsParts;
                }
            }

            /// <summary>
            /// The string arguments are stored as given, including null; only the quantity is
            /// converted.
            /// </summary>
            internal void AddPartToOrder(string orderQuantity, string itemID, string description, string lineItemComments, string binLocation, string roNumber)
            {
                if (_PartList == null)
                    _PartList = new Dictionary<int, Part>();

                Part clsPart = new Part();

                int intOrderQuantity;
                // Any quantity that is not a whole number within int range becomes 0 instead of
                // failing: "3" gives 3, while "2.5", "abc", an empty string or null all give 0.
                if (!int.TryParse(orderQuantity, out intOrderQuantity)) { intOrderQuantity = 0; }

                // Count is read before the Add below, so the third part added gets LineNumber 3
                // and is stored under key 2.
                clsPart.LineNumber = this._PartList.Count + 1;
                clsPart.OrderQuantity = intOrderQuantity;
                clsPart.Description = description;
                clsPart.LineItemComments = lineItemComments;
                clsPart.ItemID = itemID;
                clsPart.BinLocation = binLocation;
                clsPart.RONum = roNumber;

                _PartList.Add(this._PartList.Count, clsPart);
            }

            /// <summary>
            /// One order line, holding only the values AddPartToOrder copies in; its strings
            /// default to empty.
            /// </summary>
            internal class Part
            {
                private int _LineNumber;
                private int _OrderQuantity;
                private string _Description = string.Empty;
                private string _LineItemComments = string.Empty;
                private string _ItemID = string.Empty;
                private string _BinLocation = string.Empty;
                private string _RONum = string.Empty;

                internal int LineNumber
                {
                    get
                    {
                        return _LineNumber;
                    }
                    set
                    {
                        _LineNumber = value;
                    }
                }

                internal string Description
                {
                    get
                    {
                        return _Description;
                    }
                    set
                    {
                        _Description = value;
                    }
                }

                internal int OrderQuantity
                {
                    get
                    {
                        return _OrderQuantity;
                    }
                    set
                    {
                        _OrderQuantity = value;
                    }
                }

                internal string RONum
                {
                    get
                    {
                        return _RONum;
                    }
                    set
                    {
                        _RONum = value;
                    }
                }

                internal string LineItemComments
                {
                    get
                    {
                        return _LineItemComments;
                    }
                    set
                    {
                        _LineItemComments = value;
                    }
                }

                internal string ItemID
                {
                    get
                    {
                        return _ItemID;
                    }
                    set
                    {
                        _ItemID = value;
                    }
                }

                internal string BinLocation
                {
                    get
                    {
                        return _BinLocation;
                    }
                    set
                    {
                        _BinLocation = value;
                    }
                }
            }
        }
    }
}
