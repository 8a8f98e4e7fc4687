/*
 * Hides every child renderer each time the object is enabled and shows them again after m_Delay
 * seconds; disabling cancels the pending reveal and hides them again.
 */
using UnityEngine;
public class DelayVisible : MonoBehaviour {
	Renderer[] m_Renderers;
	public float m_Delay = 0.07f;
	
	void OnEnable () {
		// Renderers are collected only on the first enable, so children added later are never
		// hidden or shown.
		if(m_Renderers == null || m_Renderers.Length == 0){
			m_Renderers = GetComponentsInChildren<Renderer> ();
		}
		for (int i = 0; i < m_Renderers.Length; i++) {
			m_Renderers[i].enabled = false;
		}

		// Invoke finds the method by its name string, so renaming setVisible silently stops the
		// reveal.
		Invoke("setVisible", m_Delay);
	}
	
	void OnDisable(){
		CancelInvoke ();
		for (int i = 0; i < m_Renderers.Length; i++) {
			m_Renderers[i].enabled = false;
		}
	}

	void setVisible(){
		for (int i = 0; i < m_Renderers.Length; i++) {
			m_Renderers[i].enabled = true;
		}
	}
}
