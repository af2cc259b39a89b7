using System;
using System.ComponentModel;
using System.Drawing;

namespace CynoTro.Map
{
	/// <summary>
	/// Vehicle class.
	/// </summary>
	public class Vehicle
	{
		/// <summary>
		/// pMap.
		/// </summary>
		private MapControl pMap;
		/// <summary>
		/// pAutoRefresh.
		/// </summary>
		private bool pAutoRefresh;
		/// <summary>
		/// pID.
		/// </summary>
		private string pID;
		/// <summary>
		/// pLabel.
		/// </summary>
		private string pLabel;
		/// <summary>
		/// pCurrentPosition.
		/// </summary>
		private MapPosition pCurrentPosition;
		/// <summary>
		/// pImageAlign.
		/// </summary>
		private ImageAlignType pImageAlign;
		/// <summary>
		/// pStoppedNorthImage.
		/// </summary>
		private Image pStoppedNorthImage;
		/// <summary>
		/// pStoppedNorthEastImage.
		/// </summary>
		private Image pStoppedNorthEastImage;
		/// <summary>
		/// pNorthImage.
		/// </summary>
		private Image pNorthImage;
		/// <summary>
		/// pNorthEastImage.
		/// </summary>
		private Image pNorthEastImage;
		/// <summary>
		/// pGroupID.
		/// </summary>
		private int pGroupID;
		/// <summary>
		/// pIsRouteVisible.
		/// </summary>
		private bool pIsRouteVisible;
		/// <summary>
		/// pIsLabelVisible.
		/// </summary>
		private bool pIsLabelVisible;
		/// <summary>
		/// pDrawMode.
		/// </summary>
		private VehicleDrawMode pDrawMode;
		/// <summary>
		/// pVisible.
		/// </summary>
		private bool pVisible;
		/// <summary>
		/// pRoute.
		/// </summary>
		private Route pRoute;
		/// <summary>
		/// pIsDateVisible.
		/// </summary>
		private bool pIsDateVisible;
		/// <summary>
		/// pIsTimeVisible.
		/// </summary>
		private bool pIsTimeVisible;
		/// <summary>
		/// pIsHeadingVisible.
		/// </summary>
		private bool pIsHeadingVisible;
		/// <summary>
		/// pIsSpeedVisible.
		/// </summary>
		private bool pIsSpeedVisible;
		/// <summary>
		/// pIsAltitudeVisible.
		/// </summary>
		private bool pIsAltitudeVisible;
		/// <summary>
		/// pIsSatelitesCountVisible.
		/// </summary>
		private bool pIsSatelitesCountVisible;
		/// <summary>
		/// pFollowVehicle.
		/// </summary>
		private bool pFollowVehicle;

		/// <summary>
		/// Vehicle.
		/// </summary>
		public Vehicle()
		{
			// A new vehicle has no map and does not refresh; ID and Label start empty even though
			// the ID setter rejects an empty string, so the ID stays empty until a caller assigns
			// one.
			pMap						= null;
			pAutoRefresh				= false;
			pID							= "";
			pLabel						= "";
			pCurrentPosition			= new MapPosition();
			pImageAlign					= ImageAlignType.TopLeft;
			pStoppedNorthImage			= null;
			// The four images stay null until they are set, and their setters reject null, so once
			// an image has been assigned it can be replaced but never cleared.
			pStoppedNorthEastImage		= null;		
			pNorthImage					= null;
			pNorthEastImage				= null;
			// Group -1 is the constructor's starting value, while the designer attribute on
			// GroupID declares 0 as the default.
			pGroupID					= -1;
			pIsRouteVisible				= false;
			pIsLabelVisible				= true;
			pDrawMode					= VehicleDrawMode.Image;
			pVisible					= true;
		}

		/// <summary>
		/// Map.
		/// </summary>
		internal MapControl Map
		{
			// Gets/Sets the Map
			get
			{
				return pMap;
			}
			set
			{
				// Assigning the map also assigns it to the route. Reading VehicleRoute here
				// creates the route if it does not exist yet, so the route always shares this
				// vehicle's map.
				pMap					= value;
				VehicleRoute.Map		= value;
			}
		}

		/// <summary>
		/// AutoRefresh.
		/// </summary>
		internal bool AutoRefresh
		{
			// Gets/Sets AutoRefresh
			get
			{
				return pAutoRefresh;
			}
			set
			{
				pAutoRefresh			= value;
			}
		}

		/// <summary>
		/// FollowVehicle.
		/// </summary>
		internal bool FollowVehicle
		{
			// Gets/Sets FollowVehicle
			get
			{
				return pFollowVehicle;
			}
			set
			{
				pFollowVehicle			= value;
			}
		}

		/// <summary>
		/// ID. Vehicle ID.
		/// </summary>
		[Category( "Vehicle" ), DefaultValue( "" ), Description( "Gets/Sets the Vehicle ID." )]
		public string ID
		{
			// Gets/Sets the Vehicle ID.
			get
			{
				return pID;
			}
			set
			{
				// A null ID and an empty ID are both rejected, and each throws a different
				// exception type.
				if( value == null )
				{
					throw new ArgumentNullException( "Invalid ID." );
				}
				if( value == "" )
				{
					throw new ArgumentException( "Invalid ID." );
				}
				pID						= value;
			}
		}
		
		/// <summary>
		/// Label. Vehicle label.
		/// </summary>
		[Category( "Vehicle" ), DefaultValue( "" ), Description( "Gets/Sets the Vehicle Label." )]
		public string Label
		{
			// Gets/Sets the Vehicle Label.
			get
			{
				return pLabel;
			}
			set
			{
				if( value == null )
				{
					throw new ArgumentNullException( "Invalid label." );
				}
				// The map is refreshed only when the value actually changes, and only if the
				// vehicle has a map and AutoRefresh is on. The other drawing setters follow the
				// same rule.
				if( pLabel != value )
				{
					pLabel				= value;
					if( ( Map != null ) &&
						( AutoRefresh ) )
					{
						Map.Refresh( true );
					}
				}
			}
		}

		/// <summary>
		/// CurrentPosition. Vehicle current position.
		/// </summary>
		[Category( "Vehicle" ), Description( "Gets/Sets the Vehicle current position." )]
		public MapPosition CurrentPosition
		{
			// Gets/Sets the Vehicle current position.
			get
			{
				return pCurrentPosition;
			}
			set
			{
				// This is a reference comparison unless MapPosition overloads the operator, so
				// assigning the same instance does nothing.
				if( pCurrentPosition != value )
				{
					pCurrentPosition	= value;
					// Centering happens before the refresh, so the repaint already shows the new
					// view. Centering does not depend on AutoRefresh.
					if( FollowVehicle )
					{
						CenterInMap();
					}
					if( ( Map != null ) &&
						( AutoRefresh ) )
					{
						Map.Refresh( true );
					}
				}
			}
		}
	
		/// <summary>
		/// ImageAlign. Vehicle image alignment.
		/// </summary>
		[Category( "Vehicle" ), DefaultValue( typeof( ImageAlignType ), "TopLeft" ), Description( "Gets/Sets the Vehicle image position.")]
		public ImageAlignType ImageAlign
		{
			// Gets/Sets the Vehicle image position.
			get
			{
				return pImageAlign;
			}
			set
			{
				// The check relies on the enum order, TopLeft first and BottomRight last. Adding a
				// member outside that range would make it fail validation.
				if( ( value < ImageAlignType.TopLeft ) ||
				    ( value > ImageAlignType.BottomRight ) )
				{
					throw new ArgumentOutOfRangeException( "ImageAlign" );
				}
				if( pImageAlign != value )
				{
					pImageAlign			= value;
					if( ( Map != null ) &&
						( AutoRefresh ) )
					{
						Map.Refresh( true );
					}
				}
			}
		}
	
		/// <summary>
		/// StoppedNorthImage. Vehicle image when stoped facing north.
		/// </summary>
		[Category( "Vehicle" ), DefaultValue( null ), Description( "Gets/Sets the Vehicle image when stoped facing north.")]
		public Image StoppedNorthImage
		{
			// Gets/Sets the Vehicle image when stoped facing north.
			get
			{
				return pStoppedNorthImage;
			}
			set
			{
				if( value == null )
				{
					throw new ArgumentNullException( "StoppedNorthImage" );
				}
				if( pStoppedNorthImage != value )
				{
					pStoppedNorthImage		= value;
					if( ( Map != null ) &&
						( AutoRefresh ) )
					{
						Map.Refresh( true );
					}
				}
			}
		}
		
		/// <summary>
		/// StoppedNorthEastImage. Vehicle image when stoped facing north-east.
		/// </summary>
		[Category( "Vehicle" ), DefaultValue( null ), Description( "Gets/Sets the Vehicle image when stoped facing north-east.")]
		public Image StoppedNorthEastImage
		{
			// Gets/Sets the Vehicle image when stoped facing north-east.
			get
			{
				return pStoppedNorthEastImage;
			}
			set
			{
				if( value == null )
				{
					throw new ArgumentNullException( "StoppedNorthEastImage" );
				}
				if( pStoppedNorthEastImage != value )
				{
					pStoppedNorthEastImage	= value;
					if( ( Map != null ) &&
						( AutoRefresh ) )
					{
						Map.Refresh( true );
					}
				}
			}
		}
		
		/// <summary>
		/// NorthImage. Vehicle image when moving facing north.
		/// </summary>
		[Category( "Vehicle" ), DefaultValue( null ), Description( "Gets/Sets the Vehicle image facing north.")]
		public Image NorthImage
		{
			// Gets/Sets the Vehicle image when moving facing north.
			get
			{
				return pNorthImage;
			}
			set
			{
				if( value == null )
				{
					throw new ArgumentNullException( "NorthImage" );
				}
				if( pNorthImage != value )
				{
					pNorthImage				= value;
					if( ( Map != null ) &&
						( AutoRefresh ) )
					{
						Map.Refresh( true );
					}
				}
			}
		}

		/// <summary>
		/// NorthEastImage. Vehicle image when moving facing north-east.
		/// </summary>
		[Category( "Vehicle" ), DefaultValue( null ), Description( "Gets/Sets the Vehicle image facing north-east.")]
		public Image NorthEastImage
		{
			// Gets/Sets the Vehicle image when moving facing north-east.
			get
			{
				return pNorthEastImage;
			}
			set
			{
				if( value == null )
				{
					throw new ArgumentNullException( "NorthEastImage" );
				}
				if( pNorthEastImage != value )
				{
					pNorthEastImage			= value;
					if( ( Map != null ) &&
						( AutoRefresh ) )
					{
						Map.Refresh( true );
					}
				}
			}
		}

		/// <summary>
		/// GroupID. Vehicle group ID.
		/// </summary>
		[Category( "Vehicle" ), DefaultValue( 0 ), Description( "Gets/Sets the Vehicle group id." )]
		public int GroupID
		{
			// Gets/Sets the Vehicle group id.
			get
			{
				return pGroupID;
			}
			set
			{
				pGroupID				= value;
			}
		}
		
		/// <summary>
		/// IsRouteVisible. Vehicle route visibility.
		/// </summary>
		[Category( "Route" ), DefaultValue( false ), Description( "Gets/Sets if the Vehicle route is visible." )]
		public bool IsRouteVisible
		{
			// Gets/Sets if the Vehicle route is visible.
			get
			{
				return pIsRouteVisible;
			}
			set
			{
				pIsRouteVisible			= value;
			}
		}
	
		/// <summary>
		/// IsLabelVisible. Vehicle label visibility.
		/// </summary>
		[Category( "Vehicle" ), DefaultValue( true ), Description( "Gets/Sets if the Vehicle label is visible." )]
		public bool IsLabelVisible
		{
			// Gets/Sets if the Vehicle label is visible.
			get
			{
				return pIsLabelVisible;
			}
			set
			{
				if( pIsLabelVisible != value )
				{
					pIsLabelVisible		= value;
					if( ( Map != null ) &&
						( AutoRefresh ) )
					{
						Map.Refresh( true );
					}
				}
			}
		}
	
		/// <summary>
		/// DrawMode. Vehicle draw mode.
		/// </summary>
		[Category( "Vehicle" ), DefaultValue( typeof( VehicleDrawMode ), "Image" ), Description( "Gets/Sets if the Vehicle image is visible." )]
		public VehicleDrawMode DrawMode
		{
			// Gets/Sets if the Vehicle image is visible.
			get
			{
				return pDrawMode;
			}
			set
			{
				// This checks the current field, not the incoming value, so an out-of-range value
				// is stored rather than rejected.
				if( ( pDrawMode < VehicleDrawMode.Image ) ||
				    ( pDrawMode > VehicleDrawMode.Point ) )
				{
					throw new InvalidEnumArgumentException( "DrawMode", ( int )value, typeof( VehicleDrawMode ) );
				}
				if( pDrawMode != value )
				{
					pDrawMode				= value;
					if( ( Map != null ) &&
						( AutoRefresh ) )
					{
						Map.Refresh( true );
					}
				}
			}
		}
	
		/// <summary>
		/// Visible. Vehicle visibility.
		/// </summary>
		[Category( "Vehicle" ), DefaultValue( true ), Description( "Gets/Sets if the Vehicle is visible." )]
		public bool Visible
		{
			// Gets/Sets if the Vehicle is visible.
			get
			{
				return pVisible;
			}
			set
			{
				if( pVisible != value )
				{
					pVisible				= value;
					if( ( Map != null ) &&
						( AutoRefresh ) )
					{
						Map.Refresh( true );
					}
				}
			}
		}
		
		/// <summary>
		/// VehicleRoute.
		/// </summary>
		[Category( "Route" ), Description( "Gets the Vehicle route." )]
		public Route VehicleRoute
		{
			// Gets the Vehicle route.
			get
			{
				// The route is created on first read, so this getter never returns null.
				if( pRoute == null )
				{
					pRoute				= new Route();
				}
				return pRoute;
			}
		}

		/// <summary>
		/// IsDateVisible. Route date visibility.
		/// </summary>
		[Category( "Route" ), Description( "Gets/Sets if the date is visible." )]
		public bool IsDateVisible
		{
			// Gets/Sets if the date is visible.
			get
			{
				return pIsDateVisible;
			}
			set
			{
				pIsDateVisible			= value;
			}
		}
		
		/// <summary>
		/// IsTimeVisible. Route time visibility.
		/// </summary>
		[Category( "Route" ), Description( "Gets/Sets if the time is visible." )]
		public bool IsTimeVisible
		{
			// Gets/Sets if the time is visible.
			get
			{
				return pIsTimeVisible;
			}
			set
			{
				pIsTimeVisible			= value;
			}
		}

		/// <summary>
		/// IsHeadingVisible. Route heading visibility.
		/// </summary>
		[Category( "Route" ), Description( "Gets/Sets if the heading is visible." )]
		public bool IsHeadingVisible
		{
			// Gets/Sets if the heading is visible.
			get
			{
				return pIsHeadingVisible;
			}
			set
			{
				pIsHeadingVisible		= value;
			}
		}
		
		/// <summary>
		/// IsSpeedVisible. Route speed visibility.
		/// </summary>
		[Category( "Route" ), Description( "Gets/Sets if the speed is visible." )]
		public bool IsSpeedVisible
		{
			// Gets/Sets if the speed is visible.
			get
			{
				return pIsSpeedVisible;
			}
			set
			{
				pIsSpeedVisible			= value;
			}
		}
		
		/// <summary>
		/// IsAltitudeVisible. Route altitude visibility.
		/// </summary>
		[Category( "Route" ), Description( "Gets/Sets if the altitude is visible." )]
		public bool IsAltitudeVisible
		{
			// Gets/Sets if the altitude is visible.
			get
			{
				return pIsAltitudeVisible;
			}
			set
			{
				pIsAltitudeVisible		= value;
			}
		}
		
		/// <summary>
		/// IsSatelitesCountVisible. Route satelite count visibility.
		/// </summary>
		[Category( "Route" ), Description( "Gets/Sets if the satelite count is visible." )]
		public bool IsSatelitesCountVisible
		{
			// Gets/Sets if the satelite count is visible.
			get
			{
				return pIsSatelitesCountVisible;
			}
			set
			{
				pIsSatelitesCountVisible = value;
			}
		}

		/// <summary>
		/// CenterInMap.
		/// </summary>
		public bool CenterInMap()
		{
			// Centers the Vehicle position in the map.
			return ( ( pMap != null ) &&
					 ( pMap.CenterInMap( CurrentPosition.Position ) ) );
		}

		/// <summary>
		/// HitTest.
		/// </summary>
		public bool HitTest( Point pt )
		{
			// Tests if a point is over the image or the point of the Vehicle position.
			if( ( pMap != null ) &&
				( Visible ) )
			{
				Position pos;

				// The geographic position is converted to pixels: Longitude becomes x and Latitude
				// becomes y. If the conversion fails, the point counts as a miss.
				if( !pMap.Transform( TransformType.ttGeoDecimal, CurrentPosition.Position, TransformType.ttPixel, out pos ) )
				{
					return false;
				}
				
				// The hit box is a fixed 32x32 area whatever the image size. For example, with
				// TopLeft and the pixel at (100,100), the box covers (68,68) to (99,99).
				return ( GetAlignedRectangle( new Rectangle( ( int )pos.Longitude, ( int )pos.Latitude, 32, 32 ), 32, 32 ).Contains( pt ) );
			}
			return false;
		}
	
		/// <summary>
		/// GetAlignedRectangle.
		/// </summary>
		internal Rectangle GetAlignedRectangle( Rectangle srcRect, int width, int height )
		{
			// Gets an ImageAlignType adjusted rectangle.
			switch( ImageAlign )
			{
				case ImageAlignType.TopLeft:
					srcRect.Offset( -width , -height );
					break;
				case ImageAlignType.TopCenter:
					srcRect.Offset( -( width / 2 ) , -height );
					break;
				case ImageAlignType.TopRight:
					srcRect.Offset( 0 , -height );
					break;
				case ImageAlignType.MiddleLeft:
					srcRect.Offset( -width , -( height / 2 ) );
					break;
				case ImageAlignType.Center:
					srcRect.Offset( -( width / 2 ) , -( height / 2 ) );
					break;
				case ImageAlignType.MiddleRight:
					srcRect.Offset( 0 , -( height / 2 ) );
					break;
				case ImageAlignType.BottomLeft:
					srcRect.Offset( -width , 0 );
					break;
				case ImageAlignType.BottomCenter:
					srcRect.Offset( -( width / 2 ) , 0 );
					break;
				case ImageAlignType.BottomRight:
					// Offsetting by zero leaves the box starting at the anchor pixel.
					srcRect.Offset( 0 , 0 );
					break;
			}
			return srcRect;
		}
	}
}
