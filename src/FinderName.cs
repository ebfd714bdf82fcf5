/*
 * Wraps one name so a predicate can test other strings against it.
 */
using System;
	public class FinderName
	{
		private String name;
		public FinderName(String _name) {
			this.name = _name;
		}
		public bool predicateFindName(String _name){
			return name == _name;
		}
	}
