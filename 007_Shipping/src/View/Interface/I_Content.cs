/*
 * Single call that places a content string into the view.
 */
using System;

namespace Shipping.View.Interface
{
	public interface I_Content
	{
		void SetContent(String vrpContent);
	}
}
