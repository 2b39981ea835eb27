/*
 * Hosts an ActiveX control, identified by a class ID, as a Windows Forms control, and turns its
 * COM interface into ordinary .NET properties, methods and events. The constructor hands the class
 * ID to AxHost, which creates the COM object and then calls AttachInterfaces; that override casts
 * the object to _DCasScale and stores it in ocx. Every property accessor and method forwards to
 * ocx, so each one throws InvalidActiveXStateException until ocx is set. For events, CreateSink
 * connects an AxCasScaleEventMulticaster to the control's _DCasScaleEvents connection point and
 * DetachSink disconnects it. The RaiseOn methods fire the five public events to whatever handlers
 * the host form has attached.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Security.Permissions;

namespace AxCASSCALELib
{
    /// <summary>
    /// ClsidAttribute tells AxHost which COM class this wrapper stands for, and it must hold the
    /// same GUID as the string passed to the base constructor. DesignTimeVisible(true) keeps the
    /// control visible to the Windows Forms designer. DefaultEvent("ErrorEvent") makes a designer
    /// double-click generate an ErrorEvent handler.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{b053d7f7-7b01-4820-a674-ecf7b109dcde}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("ErrorEvent")]
    public class AxCasScale : AxHost
    {

	    /// <summary>
	    /// Typed reference to the hosted COM object, written only by AttachInterfaces. While it is
	    /// null, every member below throws rather than calling into COM.
	    /// </summary>
	    private CASSCALELib._DCasScale ocx = null;
	    /// <summary>
	    /// Sink object handed to the connection point in CreateSink. It is kept in a field so it
	    /// stays referenced for as long as the connection exists.
	    /// </summary>
	    private AxCasScaleEventMulticaster eventMulticaster = null;
	    /// <summary>
	    /// Handle for the event connection opened in CreateSink. DetachSink needs it to call
	    /// Disconnect, so it must outlive the connection.
	    /// </summary>
	    private AxHost.ConnectionPointCookie cookie = null;

        /// <summary>
        /// The GUID string goes to AxHost, which uses it to instantiate the ActiveX control.
        /// Nothing in this constructor touches ocx, so the control is not yet usable when the
        /// constructor returns.
        /// </summary>
        public AxCasScale(): base("b053d7f7-7b01-4820-a674-ecf7b109dcde")
        {
            // Registers AboutBox with AxHost so the designer's About command calls the COM
            // control's own about dialog. That call fails with InvalidActiveXStateException if the
            // control has not been attached yet.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
	    }

	    /// <summary>
	    /// Exposes 40 COM properties in all, with DispId values 0x1 through 0x28 (decimal 1 to 40)
	    /// and no gaps, although they are not declared in DispId order. Hidden serialization stops
	    /// the designer from writing them into InitializeComponent, so any value needed at run time
	    /// has to be set in code after the control is created.
	    /// </summary>
	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x26)]
        public virtual bool DataEventEnabled
        {
	        get
	        {
	            // Guard shared by every member. A null ocx means AttachInterfaces has not run or
	            // its cast failed. The exception carries the member name and whether it was a get,
	            // set or method call, so a failure points to the exact access.
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("DataEventEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns whatever the COM control reports. No value is cached here, so each read
                // is a fresh COM call.
                return ocx.DataEventEnabled;
            }

	        // The set path has its own guard, tagged PropertySet, so a write before attachment is
	        // reported separately from a read.
	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataEventEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            // The bool is marshaled to the COM property unchanged. Any check on the value is
	            // left to the control.
	            ocx.DataEventEnabled = value;
            }
        }

        /// <summary>
        /// DispId 0x1 is the lowest ID in the set. It is declared after DataEventEnabled (0x26),
        /// which shows that source order and dispatch order are independent here.
        /// </summary>
        [DispId(0x1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Open
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Open;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            // Assigning this property makes one COM call. This wrapper does not check the
	            // assignment's outcome in any way.
	            ocx.Open = value;
            }
        }

	    /// <summary>
	    /// DispId 0x27 is decimal 39. Like the other bool properties it passes straight through to
	    /// the COM control.
	    /// </summary>
	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x27)]
        public virtual bool AsyncMode
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("AsyncMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AsyncMode;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AsyncMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.AsyncMode = value;
            }
        }

	    /// <summary>
	    /// DispId 0x28 (decimal 40) is the highest ID among the properties.
	    /// </summary>
	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x28)]
        public virtual bool Verbose
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Verbose", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Verbose;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Verbose", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.Verbose = value;
            }
        }

	    /// <summary>
	    /// The name is kept exactly as the COM interface spells it, lower-case prefix included, so
	    /// the .NET member matches its dispatch counterpart. It is a 32-bit int.
	    /// </summary>
	    [DispId(0x2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int dwPLU
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("dwPLU", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.dwPLU;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("dwPLU", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.dwPLU = value;
            }
        }

	    /// <summary>
	    /// This is a short, so only values from -32768 to 32767 can be assigned. Larger numbers
	    /// must be narrowed by the caller before the setter is reached.
	    /// </summary>
	    [DispId(0x3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PLUType
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("PLUType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PLUType;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PLUType", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.PLUType = value;
            }
        }

	    /// <summary>
	    /// First of eight numbered font-size properties, NameFontSize1 to NameFontSize8, on DispIds
	    /// 0x4 to 0xb. Each is a short and forwards independently, with no shared state between
	    /// them.
	    /// </summary>
	    [DispId(0x4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NameFontSize1
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("NameFontSize1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NameFontSize1;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NameFontSize1", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.NameFontSize1 = value;
            }
        }

	    /// <summary>
	    /// DispId 0x5. Its behavior is identical to NameFontSize1, but it targets its own COM slot.
	    /// </summary>
	    [DispId(0x5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NameFontSize2
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("NameFontSize2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NameFontSize2;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NameFontSize2", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.NameFontSize2 = value;
            }
        }

	    [DispId(0x6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NameFontSize3
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("NameFontSize3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NameFontSize3;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NameFontSize3", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.NameFontSize3 = value;
            }
        }

	    [DispId(0x7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NameFontSize4
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("NameFontSize4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NameFontSize4;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NameFontSize4", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.NameFontSize4 = value;
            }
        }

	    [DispId(0x8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NameFontSize5
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("NameFontSize5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NameFontSize5;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NameFontSize5", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.NameFontSize5 = value;
            }
        }

	    [DispId(0x9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NameFontSize6
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("NameFontSize6", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NameFontSize6;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NameFontSize6", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.NameFontSize6 = value;
            }
        }

	    [DispId(0xa)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NameFontSize7
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("NameFontSize7", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NameFontSize7;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NameFontSize7", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.NameFontSize7 = value;
            }
        }

	    [DispId(0xb)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NameFontSize8
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("NameFontSize8", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NameFontSize8;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NameFontSize8", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.NameFontSize8 = value;
            }
        }

	    /// <summary>
	    /// ItemCode is int while the neighbouring Pieces is short, so the two accept different
	    /// ranges. For example, 40000 fits ItemCode but cannot be stored in Pieces.
	    /// </summary>
	    [DispId(0xc)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ItemCode
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("ItemCode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ItemCode;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ItemCode", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.ItemCode = value;
            }
        }

	    /// <summary>
	    /// A 16-bit value. Writing one that came from a wider source needs an explicit cast, and
	    /// the cast wraps silently in an unchecked context.
	    /// </summary>
	    [DispId(0xd)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Pieces
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Pieces", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pieces;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Pieces", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.Pieces = value;
            }
        }

	    /// <summary>
	    /// A 32-bit int passed unchanged. This wrapper does no scaling or unit conversion.
	    /// </summary>
	    [DispId(0xe)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UnitPrice
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("UnitPrice", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UnitPrice;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UnitPrice", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.UnitPrice = value;
            }
        }

	    /// <summary>
	    /// DispId 0xf. A short, forwarded like the other numeric settings.
	    /// </summary>
	    [DispId(0xf)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Barcode1
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Barcode1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Barcode1;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Barcode1", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.Barcode1 = value;
            }
        }

	    /// <summary>
	    /// PackTime, PackDate and SellTime are short while SellDate is int, so SellDate alone can
	    /// carry values above 32767.
	    /// </summary>
	    [DispId(0x10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PackTime
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("PackTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PackTime;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PackTime", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.PackTime = value;
            }
        }

	    [DispId(0x11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PackDate
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("PackDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PackDate;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PackDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.PackDate = value;
            }
        }

	    /// <summary>
	    /// The only date or time property declared as int. Code that copies PackDate into SellDate
	    /// widens safely, but the reverse can overflow a short.
	    /// </summary>
	    [DispId(0x12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SellDate
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("SellDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SellDate;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SellDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.SellDate = value;
            }
        }

	    [DispId(0x13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SellTime
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("SellTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SellTime;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SellTime", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.SellTime = value;
            }
        }

	    /// <summary>
	    /// First of four flag properties on DispIds 0x14 to 0x17. Their types are short rather than
	    /// bool, so the COM control defines which numbers are meaningful.
	    /// </summary>
	    [DispId(0x14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PackDateFlag
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("PackDateFlag", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PackDateFlag;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PackDateFlag", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.PackDateFlag = value;
            }
        }

	    [DispId(0x15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PackTimeFlag
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("PackTimeFlag", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PackTimeFlag;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PackTimeFlag", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.PackTimeFlag = value;
            }
        }

	    [DispId(0x16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SellDateFlag
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("SellDateFlag", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SellDateFlag;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SellDateFlag", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.SellDateFlag = value;
            }
        }

	    [DispId(0x17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SellTimeFlag
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("SellTimeFlag", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SellTimeFlag;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SellTimeFlag", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.SellTimeFlag = value;
            }
        }

	    /// <summary>
	    /// DispId 0x18. A short flag, forwarded unchanged.
	    /// </summary>
	    [DispId(0x18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TraceItemFlag
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("TraceItemFlag", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TraceItemFlag;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TraceItemFlag", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.TraceItemFlag = value;
            }
        }

	    /// <summary>
	    /// DispId 0x19. The name is kept as the COM interface defines it.
	    /// </summary>
	    [DispId(0x19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short QuatSymbol
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("QuatSymbol", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.QuatSymbol;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("QuatSymbol", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.QuatSymbol = value;
            }
        }

	    /// <summary>
	    /// First of eight string properties, Name1 to Name8, on DispIds 0x1a to 0x21. Strings cross
	    /// to COM as BSTRs, and null handling is left to the control.
	    /// </summary>
	    [DispId(0x1a)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Name1
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Name1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Name1;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Name1", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.Name1 = value;
            }
        }

	    [DispId(0x1b)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Name2
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Name2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Name2;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Name2", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.Name2 = value;
            }
        }

	    [DispId(0x1c)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Name3
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Name3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Name3;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Name3", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.Name3 = value;
            }
        }

	    [DispId(0x1d)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Name4
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Name4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Name4;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Name4", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.Name4 = value;
            }
        }

	    [DispId(0x1e)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Name5
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Name5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Name5;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Name5", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.Name5 = value;
            }
        }

	    [DispId(0x1f)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Name6
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Name6", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Name6;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Name6", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.Name6 = value;
            }
        }

	    [DispId(0x20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Name7
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Name7", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Name7;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Name7", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.Name7 = value;
            }
        }

	    [DispId(0x21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Name8
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("Name8", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Name8;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Name8", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.Name8 = value;
            }
        }

	    /// <summary>
	    /// DispId 0x22 (decimal 34). A short forwarded without checks.
	    /// </summary>
	    [DispId(0x22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DataNo
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("DataNo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DataNo;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataNo", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.DataNo = value;
            }
        }

	    /// <summary>
	    /// A settable string even though it is a version value. Whether writes take effect is up to
	    /// the COM control.
	    /// </summary>
	    [DispId(0x23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ScaleVersion
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("ScaleVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScaleVersion;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleVersion", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.ScaleVersion = value;
            }
        }

	    /// <summary>
	    /// The last two string properties, KeyPLU and KeyFunction, use DispIds 0x24 and 0x25.
	    /// </summary>
	    [DispId(0x24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KeyPLU
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("KeyPLU", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.KeyPLU;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPLU", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.KeyPLU = value;
            }
        }

	    /// <summary>
	    /// DispId 0x25 is the last one before the three bool properties declared near the top of
	    /// the class.
	    /// </summary>
	    [DispId(0x25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KeyFunction
        {
	        get
	        {
	            if (ocx == null)
                {
		            throw new AxHost.InvalidActiveXStateException("KeyFunction", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.KeyFunction;
            }

	        set
	        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("KeyFunction", AxHost.ActiveXInvokeKind.PropertySet);
                }
	            ocx.KeyFunction = value;
            }
        }

	    /// <summary>
	    /// Five public events, each raised only through its matching RaiseOn method below. Until
	    /// CreateSink has connected the sink, none of them fire.
	    /// </summary>
	    public event _DCasScaleEvents_ErrorEventEventHandler ErrorEvent;

	    public event _DCasScaleEvents_DataEventEventHandler DataEvent;

	    public event _DCasScaleEvents_RecvEventEventHandler RecvEvent;

	    public event _DCasScaleEvents_RecvEventStringEventHandler RecvEventString;

	    public event _DCasScaleEvents_StateEventEventHandler StateEvent;

        /// <summary>
        /// Methods carry no DispId attributes; they call the typed interface directly. Each returns
        /// the control's int result unchanged, so callers must interpret the codes themselves.
        /// </summary>
        public virtual int Stop()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.Stop();
        }

        /// <summary>
        /// Passes both integers through in the same order. The int result comes straight back from
        /// COM.
        /// </summary>
        public virtual int ReadPLU(int idept,int ipluno)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ReadPLU", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.ReadPLU(idept, ipluno);
        }

        /// <summary>
        /// Single-argument call forwarded unchanged, with its int return passed back to the caller.
        /// </summary>
        public virtual int ReadMSG(int imsgno)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ReadMSG", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.ReadMSG(imsgno);
        }

        /// <summary>
        /// The argument order is deptno first, then pluno, and it must match the COM signature.
        /// </summary>
        public virtual int DeletePLU(int deptno,int pluno)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeletePLU", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.DeletePLU(deptno, pluno);
        }

        /// <summary>
        /// Takes the same two arguments as DeletePLU and forwards them in the same order. Any
        /// difference in effect lies in the COM control.
        /// </summary>
        public virtual int DeleteAllPLU(int deptno,int pluno)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeleteAllPLU", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.DeleteAllPLU(deptno, pluno);
        }

        /// <summary>
        /// sIP and sVersion are typed object, so a .NET string passed in travels as a VARIANT
        /// holding a BSTR. Other value types would reach COM as other VARIANT kinds.
        /// </summary>
        public virtual int ConnectionEx(object sIP,int iPort,int iScaleID,int iModel,
            object sVersion)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectionEx", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.ConnectionEx(sIP, iPort,
                    iScaleID, iModel, sVersion);
        }

        /// <summary>
        /// Same as ConnectionEx plus a trailing int. The six arguments are forwarded positionally,
        /// so reordering them here would silently send values to the wrong COM parameters.
        /// </summary>
        public virtual int ConnectionEx2(object sIP,int iPort,int iScaleID,int iModel,
            object sVersion,int iDataType)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectionEx2", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.ConnectionEx2(sIP, iPort, 
                    iScaleID, iModel, sVersion, iDataType);
        }

        /// <summary>
        /// Returns the COM result as an int. No version text is produced on the .NET side.
        /// </summary>
        public virtual int GetVersion()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.GetVersion();
        }

        /// <summary>
        /// A parameterless call whose int result is returned unchanged.
        /// </summary>
        public virtual int GetRMemPLU()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GetRMemPLU", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.GetRMemPLU();
        }

        /// <summary>
        /// Same pattern as GetRMemPLU. The name is kept as the COM interface defines it.
        /// </summary>
        public virtual int GetRMemDING()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GetRMemDING", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.GetRMemDING();
        }

        /// <summary>
        /// Six arguments with the payload passed as object. The control receives it as a VARIANT,
        /// so the caller decides its VARIANT type by the .NET type it passes.
        /// </summary>
        public virtual int SendData(object sIP,int iModel,object sVersion,int iTransType,
            int iDataType,object sData)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SendData", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.SendData(sIP, iModel, sVersion, 
                    iTransType, iDataType, sData);
        }

        /// <summary>
        /// Takes an object-typed sIP, unlike DisconnectOneEx, which takes a string plus a short ID.
        /// </summary>
        public virtual int DisconnectOne(object sIP)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DisconnectOne", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.DisconnectOne(sIP);
        }

        /// <summary>
        /// Shares its first five parameters with SendData but has no payload argument.
        /// </summary>
        public virtual int SendDataProperty(object sIP,int iModel,object sVersion,int iTransType,
            int iDataType)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SendDataProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.SendDataProperty(sIP, iModel, 
                    sVersion, iTransType, iDataType);
        }

        /// <summary>
        /// String-typed sIP is marshaled as a BSTR directly rather than wrapped in a VARIANT.
        /// shScaleID is a short, limiting it to 16-bit values.
        /// </summary>
        public virtual int DisconnectOneEx(string sIP,short shScaleID)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DisconnectOneEx", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.DisconnectOneEx(sIP, shScaleID);
        }

        /// <summary>
        /// Unlike ConnectionEx2, sIP and sVersion are string and the scale ID is short. A scale ID
        /// above 32767 fits ConnectionEx2 but not this method.
        /// </summary>
        public virtual int ConnectionEx3(string sIP,int iPort,short shScaleID,int iModel,
            string sVersion,int iDataType)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectionEx3", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.ConnectionEx3(sIP, iPort, shScaleID, iModel, 
                    sVersion, iDataType);
        }

        /// <summary>
        /// Sends the payload as a plain string argument. Compare SendDataBstr, whose payload is an
        /// object.
        /// </summary>
        public virtual int SendDataString(string sIP,short shScaleID,int iModel,
            string sVersion,int iTransType,int iDataType,string sData)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SendDataString", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.SendDataString(sIP, shScaleID, iModel, sVersion, 
                    iTransType, iDataType, sData);
        }

        /// <summary>
        /// Same leading parameters as SendDataString, but vData is object, so non-string payloads
        /// such as arrays can be passed as VARIANTs.
        /// </summary>
        public virtual int SendDataBstr(string sIP,short shScaleID,int iModel,string sVersion,
            int iTransType,int iDataType,object vData)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SendDataBstr", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.SendDataBstr(sIP, shScaleID, iModel, sVersion, 
                    iTransType, iDataType, vData);
        }

        /// <summary>
        /// Adds a short final argument to the ConnectionEx3 parameter list. All seven arguments are
        /// forwarded in declaration order.
        /// </summary>
        public virtual int ConnectionEx4(string sIP,int iPort,short shScaleID,int iModel,
            string sVersion,int iDataType,short iTCPType)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectionEx4", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.ConnectionEx4(sIP, iPort, shScaleID, iModel, sVersion, 
                    iDataType, iTCPType);
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor. It returns nothing, so
        /// a failure inside COM can surface only as an exception.
        /// </summary>
        public virtual void AboutBox()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            ocx.AboutBox();
            }

        /// <summary>
        /// The four-argument form. The numbered Connection methods progressively add version,
        /// data-type and final short parameters.
        /// </summary>
        public virtual int Connection(object sIP,int iPort,int iScaleID,int iModel)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Connection", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.Connection(sIP, iPort, iScaleID, iModel);
        }

        /// <summary>
        /// Parameterless. Its result code comes straight from the control.
        /// </summary>
        public virtual int DisconnectAll()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DisconnectAll", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.DisconnectAll();
        }

        /// <summary>
        /// Takes no arguments, so whatever it sends has to be staged in the control beforehand.
        /// </summary>
        public virtual int SendMSG()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SendMSG", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.SendMSG();
        }

        /// <summary>
        /// Parameterless receive. Received data is read back through RecvMSGData.
        /// </summary>
        public virtual int RecvMSG()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecvMSG", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.RecvMSG();
        }

        /// <summary>
        /// A single int argument passed through unchanged.
        /// </summary>
        public virtual int DeleteMSG(int msgno)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeleteMSG", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.DeleteMSG(msgno);
        }

        /// <summary>
        /// vData is passed by reference, so after the call it holds whatever the COM control wrote
        /// into it. The caller should pass a variable, not rely on its initial content.
        /// </summary>
        public virtual int RecvMSGData(ref object vData)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecvMSGData", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.RecvMSGData(ref vData);
        }

        /// <summary>
        /// Passes the message as an object, which COM receives as a VARIANT.
        /// </summary>
        public virtual int AddMessage(object vMessage)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AddMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.AddMessage(vMessage);
        }

        /// <summary>
        /// Parameterless, like SendMSG. Its int result is returned directly.
        /// </summary>
        public virtual int SendPLU()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SendPLU", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.SendPLU();
        }

        /// <summary>
        /// Parameterless receive. RecvPLUData is the by-reference path for reading data back.
        /// </summary>
        public virtual int RecvPLU()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecvPLU", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.RecvPLU();
        }

        /// <summary>
        /// By-reference VARIANT. The control can replace vData with a value of any type, so the
        /// caller must check its runtime type.
        /// </summary>
        public virtual int RecvPLUData(ref object vData)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecvPLUData", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.RecvPLUData(ref vData);
        }

        /// <summary>
        /// Forwards a single object argument as a VARIANT.
        /// </summary>
        public virtual int AddPLU(object vplu)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AddPLU", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.AddPLU(vplu);
        }

        /// <summary>
        /// Forwards to the COM GetState method. It does not touch AxHost's own control state.
        /// </summary>
        public virtual int GetState()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GetState", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.GetState();
        }

        /// <summary>
        /// A parameterless call returning the control's int result.
        /// </summary>
        public virtual int GetLibVersion()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GetLibVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.GetLibVersion();
        }

        /// <summary>
        /// A parameterless call. The data-returning variant is GetScaleInfoData.
        /// </summary>
        public virtual int GetScaleInfo()
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GetScaleInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.GetScaleInfo();
        }

        /// <summary>
        /// vip goes in by value and vData comes back by reference, so only the second argument is
        /// changed by the call.
        /// </summary>
        public virtual int GetScaleInfoData(object vip,ref object vData)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GetScaleInfoData", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.GetScaleInfoData(vip, ref vData);
        }

        /// <summary>
        /// pResult is a by-reference int that the control fills in. It is separate from the
        /// method's own int return value, so two results come back from one call.
        /// </summary>
        public virtual int GetTransStatus(object vip,int ltype,ref int pResult)
        {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GetTransStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
	            return ocx.GetTransStatus(vip, ltype, ref pResult);
        }

        /// <summary>
        /// Override called by AxHost to hook up events. It relies on ocx having been set by
        /// AttachInterfaces, because ocx is the source passed to the connection point.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this wrapper instance when it is constructed.
                eventMulticaster = new AxCasScaleEventMulticaster(this);
                // Opens the connection for the _DCasScaleEvents interface and keeps the cookie for
                // DetachSink. Any exception here is caught below, and then no event reaches the
                // handlers.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, 
                        typeof(CASSCALELib._DCasScaleEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Override called by AxHost to tear down the event connection opened in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Releases the connection point. If cookie was never assigned, the resulting
                // exception is caught and the method returns normally.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Override called by AxHost once the COM object exists. It is the only place ocx is
        /// assigned.
        /// </summary>
        protected override void AttachInterfaces()
        {
           try
           {
               // GetOcx returns the underlying COM object and the cast selects the _DCasScale
               // interface. If the cast throws, ocx stays null and every member keeps throwing
               // InvalidActiveXStateException.
               ocx = (CASSCALELib._DCasScale)this.GetOcx();
           }
           catch (Exception)
           {
           }
        }
	
	    /// <summary>
	    ///  Raises the ErrorEvent event.
	    /// </summary>
	    internal void RaiseOnErrorEvent(object sender, _DCasScaleEvents_ErrorEventEvent  e)
	    {
	        // Each RaiseOn method is internal, so it can be called from within this assembly but
	        // not by outside consumers. A null delegate means no handler is attached, and the call
	        // then does nothing.
	        if (ErrorEvent != null) 
	        {
	             ErrorEvent(sender, e);
	        }
	    }

	    /// <summary>
	    ///  Raises the DataEvent event.
	    /// </summary>
	    internal void RaiseOnDataEvent(object sender, _DCasScaleEvents_DataEventEvent  e)
	    {
	        // Passes the sender and event arguments through unchanged, so handlers see exactly
	        // what the caller supplied.
	        if (DataEvent != null) 
	        {
	             DataEvent(sender, e);
	        }
	    }

	    /// <summary>
	    ///  Raises the RecvEvent event.
	    /// </summary>
	    internal void RaiseOnRecvEvent(object sender, _DCasScaleEvents_RecvEventEvent  e)
	    {
	        // Handlers run synchronously on the calling thread, in the order they were attached.
	        if (RecvEvent != null) 
	        {
	             RecvEvent(sender, e);
	        }
	    }

	    /// <summary>
	    ///  Raises the RecvEventString event.
	    /// </summary>
	    internal void RaiseOnRecvEventString(object sender, _DCasScaleEvents_RecvEventStringEvent  e)
	    {
	        // Same null-check-then-invoke pattern as the other four raisers.
	        if (RecvEventString != null) 
	        {
	             RecvEventString(sender, e);
	        }
	    }

	    /// <summary>
	    ///  Raises the StateEvent event.
	    /// </summary>
	    internal void RaiseOnStateEvent(object sender, _DCasScaleEvents_StateEventEvent  e)
	    {
	        // The last of the five raisers. It calls every attached StateEvent handler with the
	        // same sender and arguments.
	        if (StateEvent != null) 
	        {
	             StateEvent(sender, e);
	        }
	    }

    }

}
