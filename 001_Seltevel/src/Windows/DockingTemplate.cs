/*
 * Stores where a docked window goes by default: the side, a stack id and a stack Z order.
 */
namespace Seltevel.Windows;

public class DockingTemplate
{
	private DockSides m_defaultDock;

	private string m_defaultStackId;

	private ushort m_defaultStackZ;

	public DockSides DefaultDock
	{
		get
		{
			return m_defaultDock;
		}
		set
		{
			m_defaultDock = value;
		}
	}

	public string DefaultStackId
	{
		get
		{
			return m_defaultStackId;
		}
		set
		{
			m_defaultStackId = value;
		}
	}

	public ushort DefaultStackZ
	{
		get
		{
			return m_defaultStackZ;
		}
		set
		{
			m_defaultStackZ = value;
		}
	}

	public DockingTemplate(DockSides defaultDock, string defaultStackId, ushort defaultStackZ)
	{
		m_defaultDock = defaultDock;
		m_defaultStackId = defaultStackId;
		m_defaultStackZ = defaultStackZ;
	}

	public DockingTemplate(DockSides defaultDock, string defaultStackId)
	{
		m_defaultDock = defaultDock;
		m_defaultStackId = defaultStackId;
		// Shorter constructors default Z to 0.
		m_defaultStackZ = 0;
	}

	public DockingTemplate(DockSides defaultDock)
	{
		m_defaultDock = defaultDock;
		// Stack id is left null here and in the parameterless constructor.
		m_defaultStackZ = 0;
	}

	public DockingTemplate()
	{
		// Parameterless construction docks on the left.
		m_defaultDock = DockSides.Left;
		m_defaultStackZ = 0;
	}
}
