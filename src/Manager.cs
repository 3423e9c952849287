using UnityEngine;

/// <summary>
/// Shared settings read by both scenes. 1 means portrait or sound on, 0 means landscape or muted.
/// </summary>
public class Manager
	//вооюще говоря это синглтон 
{
    public static Manager Inst = new Manager();

    public int Orientatioon_Port = 1;
    public int Sound = 1;
}
